using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;

namespace CMS.DocumentEngine.Types.Calrator
{
    /// <summary>
    /// Represents a content item of type HeaderTopLink.
    /// </summary>
    public class HeaderTopLink : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Calrator.HeaderTopLink";


        /// <summary>
        /// The instance of the class that provides extended API for working with HeaderTopLink fields.
        /// </summary>
        private readonly HeaderTopLinkFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// HeaderTopLinkID.
        /// </summary>
        [DatabaseIDField]
        public int HeaderTopLinkID
        {
            get
            {
                // Falls back to 0 when the value is missing or cannot be read as an integer. A
                // result of 0 therefore means no ID is stored yet, not a real row.
                return ValidationHelper.GetInteger(GetValue("HeaderTopLinkID"), 0);
            }
            set
            {
                SetValue("HeaderTopLinkID", value);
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
                // A missing or null value comes back as an empty string, so this getter never
                // returns null. Callers should test for empty text instead.
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                SetValue("Title", value);
            }
        }


        /// <summary>
        /// Url.
        /// </summary>
        [DatabaseField]
        public string Url
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Url"), @"");
            }
            set
            {
                SetValue("Url", value);
            }
        }


        /// <summary>
        /// Target.
        /// </summary>
        [DatabaseField]
        public string Target
        {
            get
            {
                // An unset target reads as "_self", not as empty, so a link with no stored target
                // still yields an explicit target value. Changing this default changes the result
                // for every item saved without a target.
                return ValidationHelper.GetString(GetValue("Target"), @"_self");
            }
            set
            {
                SetValue("Target", value);
            }
        }


        /// <summary>
        /// Device.
        /// </summary>
        [DatabaseField]
        public string Device
        {
            get
            {
                // Returns an empty string when unset. Nothing here limits which device values are
                // accepted.
                return ValidationHelper.GetString(GetValue("Device"), @"");
            }
            set
            {
                SetValue("Device", value);
            }
        }


        /// <summary>
        /// Provides access to the extended API for working with fields of HeaderTopLink.
        /// </summary>
        [RegisterProperty]
        public HeaderTopLinkFields Fields
        {
            get
            {
                // Never null, because the field is readonly and assigned once in the constructor.
                return mFields;
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderTopLink"/> class.
        /// </summary>
        public HeaderTopLink() : base(CLASS_NAME)
        {
            // The wrapper keeps a reference to this node and copies no values. Writes made through
            // Fields land in the same data as the properties above.
            mFields = new HeaderTopLinkFields(this);
        }

        #endregion


        #region "Nested API class"

        /// <summary>
        /// Provides access to the extended API for working with HeaderTopLink fields.
        /// </summary>
        [RegisterAllProperties]
        public class HeaderTopLinkFields : AbstractHierarchicalObject<HeaderTopLinkFields>
        {
             /// <summary>
            /// The content item of type HeaderTopLink that is a target of the extended API.
            /// </summary>
            private readonly HeaderTopLink mInstance;
            

            /// <summary>
            /// Initializes a new instance of the <see cref="HeaderTopLinkFields"/> class.
            /// </summary>
            /// <param name="instance">The instance of <see cref="CMS.DocumentEngine.TreeNode"/> class that is a target of the extended API.</param>
            public HeaderTopLinkFields(HeaderTopLink instance)
            {
                // Every getter and setter below forwards to this reference. A null argument would
                // make each of them throw a NullReferenceException on first use.
                mInstance = instance;
            }
            
            /// <summary>
            /// HeaderTopLinkID.
            /// </summary>
            public int ID
            {
                get
                {
                    // Exposed here as ID but backed by HeaderTopLinkID. Both names read and write
                    // the same column.
                    return mInstance.HeaderTopLinkID;
                }
                set
                {
                    mInstance.HeaderTopLinkID = value;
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
            /// Url.
            /// </summary>
            public string Url
            {
                get
                {
                    return mInstance.Url;
                }
                set
                {
                    mInstance.Url = value;
                }
            }
            

            /// <summary>
            /// Target.
            /// </summary>
            public string Target
            {
                get
                {
                    return mInstance.Target;
                }
                set
                {
                    mInstance.Target = value;
                }
            }
            

            /// <summary>
            /// Device.
            /// </summary>
            public string Device
            {
                get
                {
                    return mInstance.Device;
                }
                set
                {
                    mInstance.Device = value;
                }
            }
            
        }
        #endregion
    }
}
