using System;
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
    /// Represents a content item of type ValuesItem.
    /// </summary>
    public class ValuesItem : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Calrator.ValuesItem";


        /// <summary>
        /// The instance of the class that provides extended API for working with ValuesItem fields.
        /// </summary>
        private readonly ValuesItemFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// ValuesItemID.
        /// </summary>
        [DatabaseIDField]
        public int ValuesItemID
        {
            get
            {
                // Falls back to 0 when no ID is stored or the value cannot be read as an integer.
                return ValidationHelper.GetInteger(GetValue("ValuesItemID"), 0);
            }
            set
            {
                SetValue("ValuesItemID", value);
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
                // Returns an empty string when unset, never null.
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                SetValue("Title", value);
            }
        }


        /// <summary>
        /// TitleTheme.
        /// </summary>
        [DatabaseField]
        public string TitleTheme
        {
            get
            {
                // An unset theme reads as "Primary". The getter returns whatever text is stored
                // and does not check it against any list of themes.
                return ValidationHelper.GetString(GetValue("TitleTheme"), @"Primary");
            }
            set
            {
                SetValue("TitleTheme", value);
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
                // Returns an empty string when unset.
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
                // Guid.Empty means no image is attached. The type cannot be null.
                return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
            }
            set
            {
                SetValue("Image", value);
            }
        }


        /// <summary>
        /// HideWatermark.
        /// </summary>
        [DatabaseField]
        public bool HideWatermark
        {
            get
            {
                // An unset flag reads as false, so the watermark is not hidden unless the flag was
                // explicitly set.
                return ValidationHelper.GetBoolean(GetValue("HideWatermark"), false);
            }
            set
            {
                SetValue("HideWatermark", value);
            }
        }


        /// <summary>
        /// Provides access to the extended API for working with fields of ValuesItem.
        /// </summary>
        [RegisterProperty]
        public ValuesItemFields Fields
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
        /// Initializes a new instance of the <see cref="ValuesItem"/> class.
        /// </summary>
        public ValuesItem() : base(CLASS_NAME)
        {
            // The wrapper holds this node by reference. Writes through Fields change the same
            // values the properties above return.
            mFields = new ValuesItemFields(this);
        }

        #endregion


        #region "Nested API class"

        /// <summary>
        /// Provides access to the extended API for working with ValuesItem fields.
        /// </summary>
        [RegisterAllProperties]
        public class ValuesItemFields : AbstractHierarchicalObject<ValuesItemFields>
        {
             /// <summary>
            /// The content item of type ValuesItem that is a target of the extended API.
            /// </summary>
            private readonly ValuesItem mInstance;
            

            /// <summary>
            /// Initializes a new instance of the <see cref="ValuesItemFields"/> class.
            /// </summary>
            /// <param name="instance">The instance of <see cref="CMS.DocumentEngine.TreeNode"/> class that is a target of the extended API.</param>
            public ValuesItemFields(ValuesItem instance)
            {
                // The getters and setters below forward to this reference and keep no state of
                // their own.
                mInstance = instance;
            }
            
            /// <summary>
            /// ValuesItemID.
            /// </summary>
            public int ID
            {
                get
                {
                    // ID is an alias for ValuesItemID.
                    return mInstance.ValuesItemID;
                }
                set
                {
                    mInstance.ValuesItemID = value;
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
            /// TitleTheme.
            /// </summary>
            public string TitleTheme
            {
                get
                {
                    return mInstance.TitleTheme;
                }
                set
                {
                    mInstance.TitleTheme = value;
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
                    // Read-only. To replace the image, assign a new Guid to the node's Image
                    // property. The lookup is by field name, so "Image" must match that property's
                    // column.
                    return mInstance.GetFieldDocumentAttachment("Image");
                }
            }
            

            /// <summary>
            /// HideWatermark.
            /// </summary>
            public bool HideWatermark
            {
                get
                {
                    return mInstance.HideWatermark;
                }
                set
                {
                    mInstance.HideWatermark = value;
                }
            }
            
        }
        #endregion
    }
}
