using System;
using System.Data;
using System.Text;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine.Types;

namespace CMS.DocumentEngine.Types.RalvaNix
{
    /// <summary>
    /// Represents a content item of type RalvaNix.CategoriesItem.
    /// </summary>
    public class CategoriesItem : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "RalvaNix.CategoriesItem";

        /// <summary>
        /// The instance of the class that provides extended API for working with CategoriesItem fields.
        /// </summary>
        private readonly CategoriesItemFields mFields;

        /// <summary>
        /// Fields class holding default document fields.
        /// </summary>
        [RegisterAllProperties]
        public class CategoriesItemFields : AbstractHierarchicalObject<CategoriesItemFields>
        {
            /// <summary>
            /// Document instance.
            /// </summary>
            private readonly CategoriesItem mInstance;

            /// <summary>
            /// Initializes a new instance of the CategoriesItemFields class.
            /// </summary>
            /// <param name="instance">Document instance.</param>
            public CategoriesItemFields(CategoriesItem instance)
            {
                // Holds the owning document by reference, so reads and writes through Fields act
                // on the same values as the document's own properties.
                mInstance = instance;
            }

            #region "Document properties"

            /// <summary>
            /// CategoriesItemID.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.CategoriesItemID;
                }
                set
                {
                    mInstance.CategoriesItemID = value;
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
            /// LinkUrl.
            /// </summary>
            public string LinkUrl
            {
                get
                {
                    return mInstance.LinkUrl;
                }
                set
                {
                    mInstance.LinkUrl = value;
                }
            }

            /// <summary>
            /// LinkTarget.
            /// </summary>
            public string LinkTarget
            {
                get
                {
                    return mInstance.LinkTarget;
                }
                set
                {
                    mInstance.LinkTarget = value;
                }
            }

            /// <summary>
            /// Image.
            /// </summary>
            public DocumentAttachment Image
            {
                get
                {
                    // This property is read-only and looks up the attachment by the "Image" key.
                    // It must match the key used by the document's Image GUID property, and
                    // changing the image means setting that GUID.
                    return mInstance.GetFieldDocumentAttachment("Image");
                }
            }

            #endregion
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// CategoriesItemID.
        /// </summary>
        [DatabaseIDField]
        public int CategoriesItemID
        {
            get
            {
                // A null or unconvertible value reads as 0.
                return ValidationHelper.GetInteger(GetValue("CategoriesItemID"), 0);
            }
            set
            {
                SetValue("CategoriesItemID", value);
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
                // A null value reads back as "", never null.
                return ValidationHelper.GetString(GetValue("Title"), "");
            }
            set
            {
                SetValue("Title", value);
            }
        }

        /// <summary>
        /// LinkUrl.
        /// </summary>
        [DatabaseField]
        public string LinkUrl
        {
            get
            {
                return ValidationHelper.GetString(GetValue("LinkUrl"), "");
            }
            set
            {
                SetValue("LinkUrl", value);
            }
        }

        /// <summary>
        /// LinkTarget.
        /// </summary>
        [DatabaseField]
        public string LinkTarget
        {
            get
            {
                // A null value reads as "_self", the HTML same-context target. An unset target and
                // an explicit "_self" look the same to callers.
                return ValidationHelper.GetString(GetValue("LinkTarget"), "_self");
            }
            set
            {
                SetValue("LinkTarget", value);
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
                // Guid.Empty means no image is assigned.
                return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
            }
            set
            {
                SetValue("Image", value);
            }
        }

        /// <summary>
        /// Gets an object that provides extended API for working with CategoriesItem fields.
        /// </summary>
        [RegisterProperty]
        public CategoriesItemFields Fields
        {
            get
            {
                return mFields;
            }
        }

        #endregion

        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the CategoriesItem class.
        /// </summary>
        public CategoriesItem() : base(CLASS_NAME)
        {
            // The base call ties this node to the data class named by CLASS_NAME before the
            // wrapper is built, so Fields is non-null for the whole life of the object.
            mFields = new CategoriesItemFields(this);
        }

        #endregion
    }
}
