/*
 * Typed wrapper over a content node's column data for a site footer: contact details, a meet
 * button, logo settings and a scroll-up toggle. Each property converts its column value with
 * ValidationHelper and a fixed default on read. It stores the value unchanged with SetValue on
 * write. A nested field-access object built in the constructor exposes the same values under short
 * names and passes every read and write to the owning node, so both routes share the same data.
 */
using CMS;
using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;
using CMS.DataEngine;
using CMS.Base;
using CMS.Base.Internal;






namespace CMS.DocumentEngine.Types.Donuts
{
    /// <summary>
    /// Represents a content item of type Footer.
    /// </summary>
    public class Footer : TreeNode
    {        
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Donuts.Footer";

        
        /// <summary>
        /// Readonly and assigned once in the constructor, so Fields always returns the same wrapper
        /// bound to this node.
        /// </summary>
        private readonly FooterFields mFields;

        #endregion


        #region "Properties"
        
        /// <summary>
        /// Footer ID.
        /// </summary>
        [DatabaseIDField]
        public int FooterID
        {
            get
            {
                // A missing or unconvertible ID reads as 0.
                return ValidationHelper.GetInteger(GetValue("FooterID"), 0);
            }
            set
            {
				// Stores the value under the same column name the getter reads, without any
				// checks.
				SetValue("FooterID", value);
            }
        }
        

        /// <summary>
        /// Title.
        /// </summary>
        [DatabaseField]
        public string Title
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                SetValue("Title", value);
            }
        }
        

        /// <summary>
        /// Phone.
        /// </summary>
        [DatabaseField]
        public string Phone
        {
            get
            {
                // Stored as free text with no format check, and an unset value reads as an empty
                // string.
                return ValidationHelper.GetString(GetValue("Phone"), @"");
            }
            set
            {
                SetValue("Phone", value);
            }
        }
        

        /// <summary>
        /// Email.
        /// </summary>
        [DatabaseField]
        public string Email
        {
            get
            {
                // Same handling as Phone: empty string when unset and no address validation on
                // read or write.
                return ValidationHelper.GetString(GetValue("Email"), @"");
            }
            set
            {
                SetValue("Email", value);
            }
        }
        

        /// <summary>
        /// Meet button label.
        /// </summary>
        [DatabaseField]
        public string MeetButtonLabel
        {
            get
            {
                return ValidationHelper.GetString(GetValue("MeetButtonLabel"), @"");
            }
            set
            {
                SetValue("MeetButtonLabel", value);
            }
        }
        

        /// <summary>
        /// Meet button URL.
        /// </summary>
        [DatabaseField]
        public string MeetButtonUrl
        {
            get
            {
                // Empty string when unset. This getter does not consult IsMeetButtonDisplayed,
                // which has its own separate default.
                return ValidationHelper.GetString(GetValue("MeetButtonUrl"), @"");
            }
            set
            {
                SetValue("MeetButtonUrl", value);
            }
        }
        

        /// <summary>
        /// Meet button visible.
        /// </summary>
        [DatabaseField]
        public bool IsMeetButtonDisplayed
        {
            get
            {
                // Defaults to true, so a footer whose column is unset or unconvertible reads as
                // displaying the meet button even when its label and URL are empty strings.
                return ValidationHelper.GetBoolean(GetValue("IsMeetButtonDisplayed"), true);
            }
            set
            {
                SetValue("IsMeetButtonDisplayed", value);
            }
        }
        

        /// <summary>
        /// Logo title.
        /// </summary>
        [DatabaseField]
        public string LogoTitle
        {
            get
            {
                // Empty string when unset, like the other text fields here.
                return ValidationHelper.GetString(GetValue("LogoTitle"), @"");
            }
            set
            {
                SetValue("LogoTitle", value);
            }
        }
        

        /// <summary>
        /// Icon.
        /// </summary>
        [DatabaseField]
        public string LogoIcon
        {
            get
            {
                return ValidationHelper.GetString(GetValue("LogoIcon"), @"");
            }
            set
            {
                SetValue("LogoIcon", value);
            }
        }
        

        /// <summary>
        /// Logo URL.
        /// </summary>
        [DatabaseField]
        public string LogoUrl
        {
            get
            {
                // An unset logo URL reads as "#" instead of an empty string, so callers always get
                // a non-empty link target.
                return ValidationHelper.GetString(GetValue("LogoUrl"), @"#");
            }
            set
            {
                SetValue("LogoUrl", value);
            }
        }
        

        /// <summary>
        /// Scroll up button.
        /// </summary>
        [DatabaseField]
        public bool ScrollUpButton
        {
            get
            {
                // Also defaults to true: the scroll-up button reads as enabled unless a false
                // value is actually stored.
                return ValidationHelper.GetBoolean(GetValue("ScrollUpButton"), true);
            }
            set
            {
                SetValue("ScrollUpButton", value);
            }
        }
        


        /// <summary>
        /// Gets an object representing collection of the specific fields of the current document.
        /// Use this object for accessing field values by their code name, allowed values are listed in the description of the <see cref="FooterFields" /> class.
        /// </summary>
        [RegisterProperty]
        public FooterFields Fields
        {
            get
            {
                // Returns the wrapper from the constructor; it is never null once construction has
                // finished.
                return mFields; 
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="Footer" /> class.
        /// </summary>
        public Footer() : base(CLASS_NAME)
        {
            // The base constructor runs first with CLASS_NAME. The wrapper then receives this
            // node, so its properties act on the same column data.
            mFields = new FooterFields(this);
        }

        #endregion

        #region "Field access subclass"

        /// <summary>
        /// Represents collection of the specific fields of the <see cref="T:CMS.DocumentEngine.Types.Donuts.Footer" /> class.
        /// </summary>
        [RegisterAllProperties]
        public class FooterFields : AbstractHierarchicalObject<FooterFields>
        {
            #region "Variables"

            /// <summary>
            /// The owning node. The wrapper keeps no copies, so values read through it always match
            /// the node's own properties.
            /// </summary>
            private readonly Footer mInstance;

            #endregion


            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="FooterFields" /> class with the specified instance.
            /// </summary>
            public FooterFields(Footer instance)
            {
                // Stored without a null check; a null instance makes the first property access
                // throw.
                mInstance = instance;
            }

            #endregion


            #region "Properties"
            
            /// <summary>
            /// Footer ID.
            /// </summary>
            public int ID
            {
                get
                {
                    // ID maps to FooterID, the property marked as the database ID field.
                    return mInstance.FooterID;
                }
                set
                {
                    mInstance.FooterID = value;
                }
            }
            

            /// <summary>
            /// Title.
            /// </summary>
            public string Title
            {
                get
                {
                    return mInstance.Title;
                }
                set
                {
                    mInstance.Title = value;
                }
            }
            

            /// <summary>
            /// Phone.
            /// </summary>
            public string Phone
            {
                get
                {
                    return mInstance.Phone;
                }
                set
                {
                    mInstance.Phone = value;
                }
            }
            

            /// <summary>
            /// Email.
            /// </summary>
            public string Email
            {
                get
                {
                    return mInstance.Email;
                }
                set
                {
                    mInstance.Email = value;
                }
            }
            

            /// <summary>
            /// Meet button label.
            /// </summary>
            public string MeetButtonLabel
            {
                get
                {
                    return mInstance.MeetButtonLabel;
                }
                set
                {
                    mInstance.MeetButtonLabel = value;
                }
            }
            

            /// <summary>
            /// Meet button URL.
            /// </summary>
            public string MeetButtonUrl
            {
                get
                {
                    return mInstance.MeetButtonUrl;
                }
                set
                {
                    mInstance.MeetButtonUrl = value;
                }
            }
            

            /// <summary>
            /// Meet button visible.
            /// </summary>
            public bool IsMeetButtonDisplayed
            {
                get
                {
                    // Forwarded as-is, so the true default from the node applies here as well.
                    return mInstance.IsMeetButtonDisplayed;
                }
                set
                {
                    mInstance.IsMeetButtonDisplayed = value;
                }
            }
            

            /// <summary>
            /// Logo title.
            /// </summary>
            public string LogoTitle
            {
                get
                {
                    return mInstance.LogoTitle;
                }
                set
                {
                    mInstance.LogoTitle = value;
                }
            }
            

            /// <summary>
            /// Icon.
            /// </summary>
            public string LogoIcon
            {
                get
                {
                    return mInstance.LogoIcon;
                }
                set
                {
                    mInstance.LogoIcon = value;
                }
            }
            

            /// <summary>
            /// Logo URL.
            /// </summary>
            public string LogoUrl
            {
                get
                {
                    // Passes through the "#" fallback from the node's getter.
                    return mInstance.LogoUrl;
                }
                set
                {
                    mInstance.LogoUrl = value;
                }
            }
            

            /// <summary>
            /// Scroll up button.
            /// </summary>
            public bool ScrollUpButton
            {
                get
                {
                    // Forwarded unchanged, including the true default.
                    return mInstance.ScrollUpButton;
                }
                set
                {
                    mInstance.ScrollUpButton = value;
                }
            }
            
            #endregion
        }
        #endregion

    }
}
