/*
 * Maps content nodes of the data class BakerySolutions.GalleryItem onto a typed TreeNode subclass
 * holding a title, an image reference and a video identifier. Each property reads or writes one
 * column through GetValue and SetValue, and reads fall back to 0, an empty string or Guid.Empty
 * when the column is null. The nested GalleryItemFields wrapper forwards to the same node and
 * resolves the stored image GUID into a DocumentAttachment.
 */
using System;
using System.Data;
using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.DataEngine;

[assembly: RegisterDocumentType(GalleryItem.CLASS_NAME, typeof(GalleryItem))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
    /// <summary>
    /// Represents a content item of type GalleryItem.
    /// </summary>
    public class GalleryItem : TreeNode
    {  
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "BakerySolutions.GalleryItem";
        
        #endregion

        #region "Properties"

        /// <summary>
        /// GalleryItemID.
        /// </summary>
        [DatabaseIDField]
        public int GalleryItemID
        {
            get
            {
                // A null or non-numeric value reads as 0; the column name must match the data
                // class exactly.
                return ValidationHelper.GetInteger(GetValue("GalleryItemID"), 0);
            }
            set
            {
                SetValue("GalleryItemID", value);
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
        /// Image.
        /// </summary>
        [DatabaseField]
        public Guid Image
        {
            get
            {
                // Holds only the attachment's GUID; a null or unparsable value reads as
                // Guid.Empty, which callers can test to see whether an image is set.
                return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
            }
            set
            {
                SetValue("Image", value);
            }
        }


        /// <summary>
        /// VideoId.
        /// </summary>
        [DatabaseField]
        public string VideoId
        {
            get
            {
                // Falls back to an empty string, so an empty result means no video identifier is
                // stored; nothing in this class ties it to Image, so an item may carry both or
                // neither.
                return ValidationHelper.GetString(GetValue("VideoId"), @"");
            }
            set
            {
                SetValue("VideoId", value);
            }
        }


        /// <summary>
        /// Gets an object that provides extended API for working with GalleryItem fields.
        /// </summary>
        [RegisterProperty]
        public GalleryItemFields Fields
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
        private readonly GalleryItemFields mFields;

        /// <summary>
        /// Initializes a new instance of the <see cref="GalleryItem"/> class.
        /// </summary>
        public GalleryItem() : base(CLASS_NAME)
        {
            // The wrapper keeps a reference to this node and no copied values, so reads through it
            // are always current.
            mFields = new GalleryItemFields(this);
        }

        #endregion

        /// <summary>
        /// RegisterAllProperties makes each public property of the wrapper reachable by name
        /// through the hierarchical-object API.
        /// </summary>
        [RegisterAllProperties]
        public class GalleryItemFields : AbstractHierarchicalObject<GalleryItemFields>
        {
            #region Constructors

            private readonly GalleryItem mInstance;

            public GalleryItemFields(GalleryItem instance)
            {
                mInstance = instance;
            }

            #endregion

            public int ID
            {
                // The key is exposed as ID, so Fields.ID reads GalleryItemID.
                get { return mInstance.GalleryItemID; }
                set { mInstance.GalleryItemID = value; }
            }

            public string Title
            {
                get { return mInstance.Title; }
                set { mInstance.Title = value; }
            }

            public DocumentAttachment Image
            {
                // Read-only: the attachment is resolved from the GUID in the Image column, so to
                // change the picture, set GalleryItem.Image on the node.
                get { return mInstance.GetFieldDocumentAttachment("Image"); }
            }

            public string VideoId
            {
                get { return mInstance.VideoId; }
                // Writes go straight to the node's VideoId column, the same one the node property
                // reads.
                set { mInstance.VideoId = value; }
            }
        }
    }
}
