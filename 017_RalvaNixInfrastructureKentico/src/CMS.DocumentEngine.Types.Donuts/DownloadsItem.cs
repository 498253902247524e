/*
 * Typed wrapper over a content node's column data for one downloads-list entry: a title, text, an
 * image reference and a set of button settings. Each typed property reads its column through
 * GetValue and a ValidationHelper conversion that substitutes a fixed default. Each setter writes
 * straight back with SetValue under the same column name. A nested field-access object is built
 * once in the constructor and bound to this node. It exposes the same values under short names and
 * forwards every read and write to the node, so both routes see the same data.
 */
using System;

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
    /// Represents a content item of type DownloadsItem.
    /// </summary>
    public class DownloadsItem : TreeNode
    {        
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Donuts.DownloadsItem";

        
        /// <summary>
        /// Assigned in the constructor and never replaced, so every call to Fields returns the same
        /// wrapper tied to this node.
        /// </summary>
        private readonly DownloadsItemFields mFields;

        #endregion


        #region "Properties"
        
        /// <summary>
        /// DownloadsItem ID.
        /// </summary>
        [DatabaseIDField]
        public int DownloadsItemID
        {
            get
            {
                // The column name string must match the data class column exactly. A missing or
                // unconvertible value reads as 0 instead of failing.
                return ValidationHelper.GetInteger(GetValue("DownloadsItemID"), 0);
            }
            set
            {
				// Writes under the same column name the getter reads; no validation or range check
				// is applied to the value.
				SetValue("DownloadsItemID", value);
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
                // Null or missing column data reads as an empty string, so callers always get a
                // non-null string.
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                SetValue("Title", value);
            }
        }
        

        /// <summary>
        /// Text.
        /// </summary>
        [DatabaseField]
        public string Text
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Text"), @"");
            }
            set
            {
                SetValue("Text", value);
            }
        }
        

        /// <summary>
        /// Image.
        /// </summary>
        [DatabaseField]
        public Guid Image
        {
            get
            {
                // The column holds only a GUID; when it is unset or not a valid GUID the getter
                // returns Guid.Empty. The attachment object itself is reached through
                // Fields.Image.
                return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
            }
            set
            {
                SetValue("Image", value);
            }
        }
        

        /// <summary>
        /// Button type.
        /// </summary>
        [DatabaseField]
        public string ButtonType
        {
            get
            {
                // Unlike most string fields here, an unset button type falls back to "Download"
                // instead of an empty string. Code reading this property sees that value for items
                // never given a type.
                return ValidationHelper.GetString(GetValue("ButtonType"), @"Download");
            }
            set
            {
                SetValue("ButtonType", value);
            }
        }
        

        /// <summary>
        /// Button title.
        /// </summary>
        [DatabaseField]
        public string ButtonTitle
        {
            get
            {
                // An unset title returns the literal shown here, not an empty string, and the
                // getter applies no further lookup to it.
                return ValidationHelper.GetString(GetValue("ButtonTitle"), @"Donuts.DownloadsList.ButtonTitleDownload");
            }
            set
            {
                SetValue("ButtonTitle", value);
            }
        }
        

        /// <summary>
        /// Custom title.
        /// </summary>
        [DatabaseField]
        public string ButtonCustomTitle
        {
            get
            {
                // Empty by default, while ButtonTitle has its own non-empty fallback, so the two
                // fields differ when both are unset.
                return ValidationHelper.GetString(GetValue("ButtonCustomTitle"), @"");
            }
            set
            {
                SetValue("ButtonCustomTitle", value);
            }
        }
        

        /// <summary>
        /// Document ID.
        /// </summary>
        [DatabaseField]
        public string ButtonDownloadFile
        {
            get
            {
                // Stored and returned as a string, with an empty string when unset; no numeric
                // conversion is done here.
                return ValidationHelper.GetString(GetValue("ButtonDownloadFile"), @"");
            }
            set
            {
                SetValue("ButtonDownloadFile", value);
            }
        }
        

        /// <summary>
        /// Link URL.
        /// </summary>
        [DatabaseField]
        public string ButtonLinkUrl
        {
            get
            {
                // Empty string when unset; no URL format check is made on read or write.
                return ValidationHelper.GetString(GetValue("ButtonLinkUrl"), @"");
            }
            set
            {
                SetValue("ButtonLinkUrl", value);
            }
        }
        

        /// <summary>
        /// Open link in new window.
        /// </summary>
        [DatabaseField]
        public bool ButtonLinkNewWindow
        {
            get
            {
                // Missing or unconvertible data reads as false.
                return ValidationHelper.GetBoolean(GetValue("ButtonLinkNewWindow"), false);
            }
            set
            {
                SetValue("ButtonLinkNewWindow", value);
            }
        }
        

        /// <summary>
        /// Button theme.
        /// </summary>
        [DatabaseField]
        public string ButtonTheme
        {
            get
            {
                // An unset theme reads as "primary" instead of an empty string.
                return ValidationHelper.GetString(GetValue("ButtonTheme"), @"primary");
            }
            set
            {
                SetValue("ButtonTheme", value);
            }
        }
        

        /// <summary>
        /// Icon.
        /// </summary>
        [DatabaseField]
        public string ButtonIcon
        {
            get
            {
                // Empty string when unset.
                return ValidationHelper.GetString(GetValue("ButtonIcon"), @"");
            }
            set
            {
                SetValue("ButtonIcon", value);
            }
        }
        


        /// <summary>
        /// Gets an object representing collection of the specific fields of the current document.
        /// Use this object for accessing field values by their code name, allowed values are listed in the description of the <see cref="DownloadsItemFields" /> class.
        /// </summary>
        [RegisterProperty]
        public DownloadsItemFields Fields
        {
            get
            {
                // Returns the wrapper created in the constructor; it is never null once
                // construction has finished.
                return mFields; 
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="DownloadsItem" /> class.
        /// </summary>
        public DownloadsItem() : base(CLASS_NAME)
        {
            // The base constructor has already run with CLASS_NAME before this line. Passing this
            // ties the wrapper to the node being built, so it acts on that data class's columns.
            mFields = new DownloadsItemFields(this);
        }

        #endregion

        #region "Field access subclass"

        /// <summary>
        /// Represents collection of the specific fields of the <see cref="T:CMS.DocumentEngine.Types.Donuts.DownloadsItem" /> class.
        /// </summary>
        [RegisterAllProperties]
        public class DownloadsItemFields : AbstractHierarchicalObject<DownloadsItemFields>
        {
            #region "Variables"

            /// <summary>
            /// The owning node; every property below reads and writes through it, so the wrapper
            /// holds no field values of its own.
            /// </summary>
            private readonly DownloadsItem mInstance;

            #endregion


            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="DownloadsItemFields" /> class with the specified instance.
            /// </summary>
            public DownloadsItemFields(DownloadsItem instance)
            {
                // The reference is stored without a null check; a wrapper built with null throws
                // NullReferenceException on its first property access.
                mInstance = instance;
            }

            #endregion


            #region "Properties"
            
            /// <summary>
            /// DownloadsItem ID.
            /// </summary>
            public int ID
            {
                get
                {
                    // ID maps to the node's DownloadsItemID, so setting it changes the same column
                    // the node's own property uses.
                    return mInstance.DownloadsItemID;
                }
                set
                {
                    mInstance.DownloadsItemID = value;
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
            /// Text.
            /// </summary>
            public string Text
            {
                get
                {
                    return mInstance.Text;
                }
                set
                {
                    mInstance.Text = value;
                }
            }
            

            /// <summary>
            /// Image.
            /// </summary>
            public DocumentAttachment Image
            {
                get
                {
                    // Unlike the node's Image property, which yields the raw GUID, this asks the
                    // node for the attachment of the "Image" field. It has no setter, so the image
                    // cannot be changed through Fields.
                    return mInstance.GetFieldDocumentAttachment("Image");
                }
            }
            

            /// <summary>
            /// Button type.
            /// </summary>
            public string ButtonType
            {
                get
                {
                    // Forwarded unchanged, so the "Download" fallback from the node's getter
                    // applies here too.
                    return mInstance.ButtonType;
                }
                set
                {
                    mInstance.ButtonType = value;
                }
            }
            

            /// <summary>
            /// Button title.
            /// </summary>
            public string ButtonTitle
            {
                get
                {
                    return mInstance.ButtonTitle;
                }
                set
                {
                    mInstance.ButtonTitle = value;
                }
            }
            

            /// <summary>
            /// Custom title.
            /// </summary>
            public string ButtonCustomTitle
            {
                get
                {
                    return mInstance.ButtonCustomTitle;
                }
                set
                {
                    mInstance.ButtonCustomTitle = value;
                }
            }
            

            /// <summary>
            /// Document ID.
            /// </summary>
            public string ButtonDownloadFile
            {
                get
                {
                    return mInstance.ButtonDownloadFile;
                }
                set
                {
                    mInstance.ButtonDownloadFile = value;
                }
            }
            

            /// <summary>
            /// Link URL.
            /// </summary>
            public string ButtonLinkUrl
            {
                get
                {
                    return mInstance.ButtonLinkUrl;
                }
                set
                {
                    mInstance.ButtonLinkUrl = value;
                }
            }
            

            /// <summary>
            /// Open link in new window.
            /// </summary>
            public bool ButtonLinkNewWindow
            {
                get
                {
                    // Forwarded unchanged, with the same false default as the node's property.
                    return mInstance.ButtonLinkNewWindow;
                }
                set
                {
                    mInstance.ButtonLinkNewWindow = value;
                }
            }
            

            /// <summary>
            /// Button theme.
            /// </summary>
            public string ButtonTheme
            {
                get
                {
                    return mInstance.ButtonTheme;
                }
                set
                {
                    mInstance.ButtonTheme = value;
                }
            }
            

            /// <summary>
            /// Icon.
            /// </summary>
            public string ButtonIcon
            {
                get
                {
                    return mInstance.ButtonIcon;
                }
                set
                {
                    mInstance.ButtonIcon = value;
                }
            }
            
            #endregion
        }
        #endregion

    }
}
