/*
 * Maps content nodes of the data class BakerySolutions.BrandsItem onto a typed TreeNode subclass
 * holding a title, text, an image reference and link settings. Each property reads or writes one
 * column through GetValue and SetValue, and reads fall back to a default when the column is null.
 * The image is stored as a GUID and turned into a DocumentAttachment only by the nested
 * BrandsItemFields wrapper, whose other properties forward straight to the node. The columns match
 * BigTilesItem, but LinkTarget falls back to _self here instead of _blank.
 */
using System;
using System.Data;
using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.DataEngine;

[assembly: RegisterDocumentType(BrandsItem.CLASS_NAME, typeof(BrandsItem))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
    /// <summary>
    /// Represents a content item of type BrandsItem.
    /// </summary>
    public class BrandsItem : TreeNode
    {  
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "BakerySolutions.BrandsItem";
        
        #endregion

        #region "Properties"

        /// <summary>
        /// BrandsItemID.
        /// </summary>
        [DatabaseIDField]
        public int BrandsItemID
        {
            get
            {
                // A null or non-numeric value reads as 0; the column name must match the data
                // class exactly.
                return ValidationHelper.GetInteger(GetValue("BrandsItemID"), 0);
            }
            set
            {
                SetValue("BrandsItemID", value);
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
                // A null column reads as an empty string, never null.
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
                // Holds only the attachment's GUID; a null or unparsable value reads as
                // Guid.Empty, which callers can compare against to see whether an image is set.
                return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
            }
            set
            {
                SetValue("Image", value);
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
                // When the column is null the getter returns the literal token in braces, not an
                // empty string, so callers get that token text and must resolve it themselves to
                // show localized wording.
                return ValidationHelper.GetString(GetValue("LinkTitle"), @"{$RalvaNix.Brands.GoToWebsite$}");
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
                // Falls back to an empty string, so an empty result means no link address is
                // stored.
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
                // _self is the HTML target for the current browsing context, so unless a value is
                // stored these links open in the same tab.
                return ValidationHelper.GetString(GetValue("LinkTarget"), @"_self");
            }
            set
            {
                SetValue("LinkTarget", value);
            }
        }


        /// <summary>
        /// LinkIcon.
        /// </summary>
        [DatabaseField]
        public string LinkIcon
        {
            get
            {
                // Falls back to an empty string when no icon is stored.
                return ValidationHelper.GetString(GetValue("LinkIcon"), @"");
            }
            set
            {
                SetValue("LinkIcon", value);
            }
        }


        /// <summary>
        /// Gets an object that provides extended API for working with BrandsItem fields.
        /// </summary>
        [RegisterProperty]
        public BrandsItemFields Fields
        {
            get
            {
                return mFields;
            }
        }

        #endregion


        #region "Constructor"
        /// <summary>
        /// Readonly and set once in the constructor, so Fields always returns the same wrapper.
        /// </summary>
        private readonly BrandsItemFields mFields;

        /// <summary>
        /// Initializes a new instance of the <see cref="BrandsItem"/> class.
        /// </summary>
        public BrandsItem() : base(CLASS_NAME)
        {
            // The wrapper keeps a reference to this node and no copied values, so reads and writes
            // go straight to the node's fields.
            mFields = new BrandsItemFields(this);
        }

        #endregion

        /// <summary>
        /// RegisterAllProperties makes each public property of the wrapper reachable by name
        /// through the hierarchical-object API.
        /// </summary>
        [RegisterAllProperties]
        public class BrandsItemFields : AbstractHierarchicalObject<BrandsItemFields>
        {
            #region Constructors

            private readonly BrandsItem mInstance;

            public BrandsItemFields(BrandsItem instance)
            {
                mInstance = instance;
            }

            #endregion

            public int ID
            {
                // The key is exposed as ID, so Fields.ID reads BrandsItemID.
                get { return mInstance.BrandsItemID; }
                set { mInstance.BrandsItemID = value; }
            }

            public string Title
            {
                get { return mInstance.Title; }
                set { mInstance.Title = value; }
            }

            public string Text
            {
                get { return mInstance.Text; }
                set { mInstance.Text = value; }
            }

            public DocumentAttachment Image
            {
                // Read-only: the attachment is resolved from the GUID in the Image column, so to
                // change the picture, set BrandsItem.Image on the node.
                get { return mInstance.GetFieldDocumentAttachment("Image"); }
            }

            public string LinkTitle
            {
                get { return mInstance.LinkTitle; }
                set { mInstance.LinkTitle = value; }
            }

            public string LinkUrl
            {
                get { return mInstance.LinkUrl; }
                set { mInstance.LinkUrl = value; }
            }

            public string LinkTarget
            {
                get { return mInstance.LinkTarget; }
                // Reads through to the node getter, so an unset target still comes back as _self
                // here.
                set { mInstance.LinkTarget = value; }
            }

            public string LinkIcon
            {
                get { return mInstance.LinkIcon; }
                set { mInstance.LinkIcon = value; }
            }
        }
    }
}
