/*
 * Maps content nodes of the data class BakerySolutions.Gallery onto a typed TreeNode subclass with
 * a title and a second heading column. Each property reads or writes one column through GetValue
 * and SetValue, and a null column reads as 0 or an empty string. The nested GalleryFields wrapper,
 * made once in the constructor, forwards every call to the same node and exposes GalleryTitle
 * under the name Title1.
 */
using System.Data;
using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.DataEngine;

[assembly: RegisterDocumentType(Gallery.CLASS_NAME, typeof(Gallery))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
    /// <summary>
    /// Represents a content item of type Gallery.
    /// </summary>
    public class Gallery : TreeNode
    {  
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "BakerySolutions.Gallery";
        
        #endregion

        #region "Properties"

        /// <summary>
        /// GalleryID.
        /// </summary>
        [DatabaseIDField]
        public int GalleryID
        {
            get
            {
                // The column name string must match the data class exactly; a null or non-numeric
                // value reads as 0.
                return ValidationHelper.GetInteger(GetValue("GalleryID"), 0);
            }
            set
            {
                SetValue("GalleryID", value);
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
        /// GalleryTitle.
        /// </summary>
        [DatabaseField]
        public string GalleryTitle
        {
            get
            {
                // Separate from Title: writing one column leaves the other unchanged.
                return ValidationHelper.GetString(GetValue("GalleryTitle"), @"");
            }
            set
            {
                SetValue("GalleryTitle", value);
            }
        }


        /// <summary>
        /// Gets an object that provides extended API for working with Gallery fields.
        /// </summary>
        [RegisterProperty]
        public GalleryFields Fields
        {
            get
            {
                return mFields;
            }
        }

        #endregion


        #region "Constructor"
        /// <summary>
        /// Readonly and set only in the constructor, so Fields always returns this one wrapper.
        /// </summary>
        private readonly GalleryFields mFields;

        /// <summary>
        /// Initializes a new instance of the <see cref="Gallery"/> class.
        /// </summary>
        public Gallery() : base(CLASS_NAME)
        {
            // The wrapper holds a reference to this node and no copied values, so it always
            // reflects the node's current fields.
            mFields = new GalleryFields(this);
        }

        #endregion

        /// <summary>
        /// RegisterAllProperties makes each public property of the wrapper reachable by name
        /// through the hierarchical-object API.
        /// </summary>
        [RegisterAllProperties]
        public class GalleryFields : AbstractHierarchicalObject<GalleryFields>
        {
            #region Constructors

            private readonly Gallery mInstance;

            public GalleryFields(Gallery instance)
            {
                mInstance = instance;
            }

            #endregion

            public int ID
            {
                // The key is exposed as ID, so Fields.ID reads GalleryID.
                get { return mInstance.GalleryID; }
                set { mInstance.GalleryID = value; }
            }

            public string Title
            {
                get { return mInstance.Title; }
                set { mInstance.Title = value; }
            }

            public string Title1
            {
                // GalleryTitle is exposed as Title1, so Fields.Title and Fields.Title1 read two
                // different columns.
                get { return mInstance.GalleryTitle; }
                set { mInstance.GalleryTitle = value; }
            }
        }
    }
}
