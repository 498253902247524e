/*
 * Maps content nodes of the data class BakerySolutions.BigTilesItem onto a typed TreeNode subclass
 * holding a title, text, an image reference and link settings. Each property reads or writes one
 * column through GetValue and SetValue, and reads fall back to a default when the column is null.
 * The image is stored as a GUID; the nested BigTilesItemFields wrapper resolves it into a
 * DocumentAttachment, while its other properties forward straight to the node. LinkTitle and
 * LinkTarget fall back to non-empty values, so an item saved without them still yields usable link
 * text and a target.
 */
using System;
using System.Data;
using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.DataEngine;

[assembly: RegisterDocumentType(BigTilesItem.CLASS_NAME, typeof(BigTilesItem))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
    /// <summary>
    /// Represents a content item of type BigTilesItem.
    /// </summary>
    public class BigTilesItem : TreeNode
    {  
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "BakerySolutions.BigTilesItem";
        
        #endregion

        #region "Properties"

        /// <summary>
        /// BigTilesItemID.
        /// </summary>
        [DatabaseIDField]
        public int BigTilesItemID
        {
            get
            {
                // A null or non-numeric value reads as 0; the column name string must match the
                // data class exactly.
                return ValidationHelper.GetInteger(GetValue("BigTilesItemID"), 0);
            }
            set
            {
                SetValue("BigTilesItemID", value);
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
                // Holds only the attachment's GUID. A null or unparsable value reads as
                // Guid.Empty, which callers can test to see whether an image is set; Fields.Image
                // resolves the actual attachment from this same column.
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
                // When the column is null the getter returns the literal token in braces rather
                // than an empty string, so callers receive that token text and must resolve it
                // themselves if they want the localized wording.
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
                // Unlike LinkTitle and LinkTarget this falls back to an empty string, so an empty
                // result means no link address is stored.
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
                // _blank is the HTML target for a new browsing context, so unless a value is
                // stored these links open in a new tab or window; BrandsItem falls back to _self
                // for the same column.
                return ValidationHelper.GetString(GetValue("LinkTarget"), @"_blank");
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
                // Falls back to an empty string, so an empty result means no icon is stored.
                return ValidationHelper.GetString(GetValue("LinkIcon"), @"");
            }
            set
            {
                SetValue("LinkIcon", value);
            }
        }


        /// <summary>
        /// Gets an object that provides extended API for working with BigTilesItem fields.
        /// </summary>
        [RegisterProperty]
        public BigTilesItemFields Fields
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
        private readonly BigTilesItemFields mFields;

        /// <summary>
        /// Initializes a new instance of the <see cref="BigTilesItem"/> class.
        /// </summary>
        public BigTilesItem() : base(CLASS_NAME)
        {
            // The wrapper keeps a reference to this node and no copies of values, so reads through
            // it are always current.
            mFields = new BigTilesItemFields(this);
        }

        #endregion

        /// <summary>
        /// RegisterAllProperties makes each public property of the wrapper reachable by name
        /// through the hierarchical-object API.
        /// </summary>
        [RegisterAllProperties]
        public class BigTilesItemFields : AbstractHierarchicalObject<BigTilesItemFields>
        {
            #region Constructors

            private readonly BigTilesItem mInstance;

            public BigTilesItemFields(BigTilesItem instance)
            {
                mInstance = instance;
            }

            #endregion

            public int ID
            {
                // The key is exposed as ID, so Fields.ID reads BigTilesItemID.
                get { return mInstance.BigTilesItemID; }
                set { mInstance.BigTilesItemID = value; }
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
                // change the picture, set BigTilesItem.Image on the node.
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
                // Reads through to the node getter, so an unset target still comes back as _blank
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
