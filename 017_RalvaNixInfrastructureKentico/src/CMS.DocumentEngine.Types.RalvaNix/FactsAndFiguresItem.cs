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
    /// Represents a content item of type RalvaNix.FactsAndFiguresItem.
    /// </summary>
    public class FactsAndFiguresItem : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "RalvaNix.FactsAndFiguresItem";

        /// <summary>
        /// The instance of the class that provides extended API for working with FactsAndFiguresItem fields.
        /// </summary>
        private readonly FactsAndFiguresItemFields mFields;

        /// <summary>
        /// Fields class holding default document fields.
        /// </summary>
        [RegisterAllProperties]
        public class FactsAndFiguresItemFields : AbstractHierarchicalObject<FactsAndFiguresItemFields>
        {
            /// <summary>
            /// Document instance.
            /// </summary>
            private readonly FactsAndFiguresItem mInstance;

            /// <summary>
            /// Initializes a new instance of the FactsAndFiguresItemFields class.
            /// </summary>
            /// <param name="instance">Document instance.</param>
            public FactsAndFiguresItemFields(FactsAndFiguresItem instance)
            {
                // Holds the owning item by reference and does not copy it. Writes through Fields
                // land on the item's own values.
                mInstance = instance;
            }

            #region "Document properties"

            /// <summary>
            /// FactsAndFiguresItemID.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.FactsAndFiguresItemID;
                }
                set
                {
                    mInstance.FactsAndFiguresItemID = value;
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
                    // This property is read-only and resolves the attachment by the "Image" key.
                    // That key must match the one used by the item's Image GUID property, and that
                    // GUID is what changes the image.
                    return mInstance.GetFieldDocumentAttachment("Image");
                }
            }

            #endregion
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// FactsAndFiguresItemID.
        /// </summary>
        [DatabaseIDField]
        public int FactsAndFiguresItemID
        {
            get
            {
                // A null or unconvertible value reads as 0.
                return ValidationHelper.GetInteger(GetValue("FactsAndFiguresItemID"), 0);
            }
            set
            {
                SetValue("FactsAndFiguresItemID", value);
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
                return ValidationHelper.GetString(GetValue("Title"), "");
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
                // A null value reads back as "". Assigning null does not make the getter return
                // null.
                return ValidationHelper.GetString(GetValue("Text"), "");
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
                // Reads Guid.Empty when no image is assigned, so callers compare against
                // Guid.Empty rather than null.
                return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
            }
            set
            {
                SetValue("Image", value);
            }
        }

        /// <summary>
        /// Gets an object that provides extended API for working with FactsAndFiguresItem fields.
        /// </summary>
        [RegisterProperty]
        public FactsAndFiguresItemFields Fields
        {
            get
            {
                return mFields;
            }
        }

        #endregion

        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the FactsAndFiguresItem class.
        /// </summary>
        public FactsAndFiguresItem() : base(CLASS_NAME)
        {
            // Built after the base constructor has bound the node to CLASS_NAME, so Fields is
            // never null on a constructed item.
            mFields = new FactsAndFiguresItemFields(this);
        }

        #endregion
    }
}
