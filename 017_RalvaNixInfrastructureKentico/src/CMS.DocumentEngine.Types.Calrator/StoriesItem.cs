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
    /// Represents a content item of type StoriesItem.
    /// </summary>
    public class StoriesItem : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Calrator.StoriesItem";


        /// <summary>
        /// The instance of the class that provides extended API for working with StoriesItem fields.
        /// </summary>
        private readonly StoriesItemFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// StoriesItemID.
        /// </summary>
        [DatabaseIDField]
        public int StoriesItemID
        {
            get
            {
                // Falls back to 0 when no ID is stored or the value cannot be read as an integer.
                return ValidationHelper.GetInteger(GetValue("StoriesItemID"), 0);
            }
            set
            {
                SetValue("StoriesItemID", value);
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
        /// LinkTitle.
        /// </summary>
        [DatabaseField]
        public string LinkTitle
        {
            get
            {
                // An unset link title reads as the literal token "{$RalvaNix.ReadMore$}", braces
                // included. The getter returns the token as it is and does not resolve it.
                return ValidationHelper.GetString(GetValue("LinkTitle"), @"{$RalvaNix.ReadMore$}");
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
                // An empty string means no link is stored. Callers can test for empty text to
                // decide whether to render a link.
                return ValidationHelper.GetString(GetValue("LinkUrl"), @"");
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
                // An unset target reads as "_self", not as empty. Changing this default changes
                // every item saved without a target.
                return ValidationHelper.GetString(GetValue("LinkTarget"), @"_self");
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
                // Guid.Empty means no image is attached. The type cannot be null.
                return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
            }
            set
            {
                SetValue("Image", value);
            }
        }


        /// <summary>
        /// Provides access to the extended API for working with fields of StoriesItem.
        /// </summary>
        [RegisterProperty]
        public StoriesItemFields Fields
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
        /// Initializes a new instance of the <see cref="StoriesItem"/> class.
        /// </summary>
        public StoriesItem() : base(CLASS_NAME)
        {
            // The wrapper holds this node by reference, so values set through Fields and through
            // the properties above are the same values.
            mFields = new StoriesItemFields(this);
        }

        #endregion


        #region "Nested API class"

        /// <summary>
        /// Provides access to the extended API for working with StoriesItem fields.
        /// </summary>
        [RegisterAllProperties]
        public class StoriesItemFields : AbstractHierarchicalObject<StoriesItemFields>
        {
             /// <summary>
            /// The content item of type StoriesItem that is a target of the extended API.
            /// </summary>
            private readonly StoriesItem mInstance;
            

            /// <summary>
            /// Initializes a new instance of the <see cref="StoriesItemFields"/> class.
            /// </summary>
            /// <param name="instance">The instance of <see cref="CMS.DocumentEngine.TreeNode"/> class that is a target of the extended API.</param>
            public StoriesItemFields(StoriesItem instance)
            {
                // The getters and setters below forward to this reference and keep no state of
                // their own.
                mInstance = instance;
            }
            
            /// <summary>
            /// StoriesItemID.
            /// </summary>
            public int ID
            {
                get
                {
                    // ID is an alias for StoriesItemID.
                    return mInstance.StoriesItemID;
                }
                set
                {
                    mInstance.StoriesItemID = value;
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
            /// LinkTitle.
            /// </summary>
            public string LinkTitle
            {
                get
                {
                    // Returns the same default token as the node's LinkTitle when no value is
                    // stored.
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
                    // Read-only. To replace the image, assign a new Guid to the node's Image
                    // property. The lookup is by field name, so "Image" must match that property's
                    // column.
                    return mInstance.GetFieldDocumentAttachment("Image");
                }
            }
        }
        #endregion
    }
}
