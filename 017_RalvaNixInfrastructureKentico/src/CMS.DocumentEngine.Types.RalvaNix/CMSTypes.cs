/*
 * Gives the RalvaNix.BusinessUnitsItem page type a typed API on top of the generic TreeNode
 * document. Each property reads its named column through GetValue and converts it with a fallback
 * default, and each setter writes back through SetValue. The nested BusinessUnitsItemFields holds
 * no data of its own: it forwards every read and write to the owning document, so both paths touch
 * the same column values. The constructor first binds the node to its data class and only then
 * builds that wrapper around itself.
 */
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
    /// Represents a content item of type RalvaNix.BusinessUnitsItem.
    /// </summary>
    public class BusinessUnitsItem : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "RalvaNix.BusinessUnitsItem";

        /// <summary>
        /// The instance of the class that provides extended API for working with BusinessUnitsItem fields.
        /// </summary>
        private readonly BusinessUnitsItemFields mFields;

        /// <summary>
        /// Fields class holding default document fields.
        /// </summary>
        [RegisterAllProperties]
        public class BusinessUnitsItemFields : AbstractHierarchicalObject<BusinessUnitsItemFields>
        {
            /// <summary>
            /// Document instance.
            /// </summary>
            private readonly BusinessUnitsItem mInstance;

            /// <summary>
            /// Initializes a new instance of the BusinessUnitsItemFields class.
            /// </summary>
            /// <param name="instance">Document instance.</param>
            public BusinessUnitsItemFields(BusinessUnitsItem instance)
            {
                // Keeps the back-reference that every property below reads and writes through, so
                // a value set via Fields is immediately visible on the owning BusinessUnitsItem
                // and the reverse.
                mInstance = instance;
            }

            #region "Document properties"

            /// <summary>
            /// BusinessUnitsItemID.
            /// </summary>
            public int ID
            {
                get
                {
                    // The wrapper exposes the typed ID column under the shorter name ID, so
                    // Fields.ID and BusinessUnitsItemID are the same value.
                    return mInstance.BusinessUnitsItemID;
                }
                set
                {
                    mInstance.BusinessUnitsItemID = value;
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
            /// ContentTitle.
            /// </summary>
            public string ContentTitle
            {
                get
                {
                    return mInstance.ContentTitle;
                }
                set
                {
                    mInstance.ContentTitle = value;
                }
            }

            /// <summary>
            /// Content.
            /// </summary>
            public string Content
            {
                get
                {
                    return mInstance.Content;
                }
                set
                {
                    mInstance.Content = value;
                }
            }

            /// <summary>
            /// LinkTitle.
            /// </summary>
            public string LinkTitle
            {
                get
                {
                    return mInstance.LinkTitle;
                }
                set
                {
                    mInstance.LinkTitle = value;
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
                    // The attachment is looked up from the "Image" field instead of being stored
                    // here. With no setter, changing the image means writing a new Guid through
                    // BusinessUnitsItem.Image, after which this getter resolves the new
                    // attachment.
                    return mInstance.GetFieldDocumentAttachment("Image");
                }
            }

            #endregion
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// BusinessUnitsItemID.
        /// </summary>
        [DatabaseIDField]
        public int BusinessUnitsItemID
        {
            get
            {
                // When the column holds no value or one that cannot be read as an integer, the
                // getter yields 0, so callers cannot tell an unset ID from a stored 0.
                return ValidationHelper.GetInteger(GetValue("BusinessUnitsItemID"), 0);
            }
            set
            {
                SetValue("BusinessUnitsItemID", value);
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
                // A null column comes back as an empty string. ContentTitle, Content, LinkTitle
                // and LinkUrl use the same fallback, so callers can use these strings without null
                // checks.
                return ValidationHelper.GetString(GetValue("Title"), "");
            }
            set
            {
                SetValue("Title", value);
            }
        }

        /// <summary>
        /// ContentTitle.
        /// </summary>
        [DatabaseField]
        public string ContentTitle
        {
            get
            {
                return ValidationHelper.GetString(GetValue("ContentTitle"), "");
            }
            set
            {
                SetValue("ContentTitle", value);
            }
        }

        /// <summary>
        /// Content.
        /// </summary>
        [DatabaseField]
        public string Content
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Content"), "");
            }
            set
            {
                SetValue("Content", value);
            }
        }

        /// <summary>
        /// LinkTitle.
        /// </summary>
        [DatabaseField]
        public string LinkTitle
        {
            get
            {
                return ValidationHelper.GetString(GetValue("LinkTitle"), "");
            }
            set
            {
                SetValue("LinkTitle", value);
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
                // Unlike the other string fields, this one falls back to "_self": a new item with
                // no LinkTarget saved reads as "_self", not "". Setting the property to null reads
                // back as "_self" again.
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
                // A missing or unparseable value reads as Guid.Empty, which is how an item with no
                // image shows up here.
                return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
            }
            set
            {
                // This Guid is the stored value that Fields.Image turns into a DocumentAttachment.
                SetValue("Image", value);
            }
        }

        /// <summary>
        /// Gets an object that provides extended API for working with BusinessUnitsItem fields.
        /// </summary>
        [RegisterProperty]
        public BusinessUnitsItemFields Fields
        {
            get
            {
                // Returns the single wrapper created in the constructor, so repeated reads give
                // the same object.
                return mFields;
            }
        }

        #endregion

        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the BusinessUnitsItem class.
        /// </summary>
        public BusinessUnitsItem() : base(CLASS_NAME)
        {
            // Runs after base(CLASS_NAME) has tied the node to the RalvaNix.BusinessUnitsItem data
            // class. Because the field is readonly and assigned only here, Fields is never null on
            // a constructed item.
            mFields = new BusinessUnitsItemFields(this);
        }

        #endregion
    }
}
