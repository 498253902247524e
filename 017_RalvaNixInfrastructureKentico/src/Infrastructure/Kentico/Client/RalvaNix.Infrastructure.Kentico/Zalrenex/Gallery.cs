using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;


namespace CMS.DocumentEngine.Types.Zalrenex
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
        public const string CLASS_NAME = "Zalrenex.Gallery";


        /// <summary>
        /// Gets a strongly typed wrapper around node's available fields with IntelliSense support.
        /// Useful for extension methods.
        /// </summary>
        private readonly GalleryFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Gallery id
        /// </summary>
        [DatabaseIDField]
        public int GalleryID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("GalleryID"), 0);
            }
            set
            {
                SetValue("GalleryID", value);
            }
        }


        /// <summary>
        /// Title
        /// </summary>
        [DatabaseField]
        public string Title
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                SetValue("Title", value);
            }
        }


        /// <summary>
        /// Gets an object representing collection of available fields (columns) of the current item. Available only if the item was initialized via constructor.
        /// Useful for extension methods.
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


        #region "Constructors"

        /// <summary>
        /// Constructor.
        /// </summary>
        public Gallery() : base(CLASS_NAME)
		{
		    mFields = new GalleryFields(this);
		}

		#endregion

		#region "Nested classes"

        /// <summary>
        /// Provides dynamic strongly typed access to the fields of associated node using IntelliSense.
        /// </summary>
        [RegisterAllProperties]
        public class GalleryFields : AbstractHierarchicalObject<GalleryFields>
        {
            #region "Constructors"


            private readonly Gallery mInstance;

            /// <summary>
            /// Initializes new instance of <see cref="Gallery"/>.
            /// </summary>
            /// <param name="instance">Node of type type Zalrenex.Gallery</param>
            public GalleryFields(Gallery instance)
            {
                mInstance = instance;
            }

            #endregion

            #region "Properties"


            /// <summary>
            /// Gallery id
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.GalleryID;
                }
                set
                {
                    mInstance.GalleryID = value;
                }
            }


            /// <summary>
            /// Title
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
            #endregion
        }
        #endregion
    }
}
