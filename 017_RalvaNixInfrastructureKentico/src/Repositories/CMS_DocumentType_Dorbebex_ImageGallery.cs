using System;
using System.Collections.Generic;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;

[assembly: RegisterDocumentType(ImageGallery.CLASS_NAME, typeof(ImageGallery))]

namespace CMS.DocumentEngine.Types.Dorbebex
{
    /// <summary>
    /// Represents a content item of type ImageGallery.
    /// </summary>	
    [Serializable]
    public partial class ImageGallery : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Dorbebex.ImageGallery";
        

        /// <summary>
        /// Field representing the instance on which the things from fluent API are invoked.
        /// </summary>
        readonly ImageGalleryFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Gets or sets the value of the 'ImageGalleryID' field.
        /// </summary>
        [DatabaseIDField]
        public int ImageGalleryID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("ImageGalleryID"), 0);
            }
            set
            {
                SetValue("ImageGalleryID", value);
            }
        }
                

         /// <summary>
        /// Gets or sets the value of the 'Title' field.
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
        /// Gets or sets the value of the 'Images' field.
        /// </summary>
        [DatabaseField]
        public string Images
        {
            get 
            {
                return ValidationHelper.GetString(GetValue("Images"), @"");
            }
            set
            {
                SetValue("Images", value);
            }
        }


        /// <summary>
        /// Provides access to the fluent API and hence some advanced features and functions.
        /// </summary>
        [RegisterProperty]
        public ImageGalleryFields Fields => mFields;

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageGallery"/> class.
        /// Preferred way to get a ImageGallery item is to use the ImageGalleryProvider.Get... methods.
        /// </summary>
        public ImageGallery()
            : base(CLASS_NAME)
        {
            mFields = new ImageGalleryFields(this);
        }

        #endregion


        /// <summary>
        /// Provides fluent API over the ImageGallery in order to allow for advanced features.
        /// </summary>
        [RegisterAllProperties]
        public partial class ImageGalleryFields : Base.AbstractHierarchicalObject<ImageGalleryFields>
        {
            /// <summary>
            /// The instance this object represents the fluent API for.
            /// </summary>
            readonly ImageGallery mInstance;
            

            #region "Constructors"
            
            /// <summary>
            /// Initializes a new instance of the <see cref="ImageGalleryFields"/> class
            /// that represents the fluent API for given ImageGallery.
            /// </summary>
            /// <param name="instance">The instance to build the fluent API for.</param>
            public ImageGalleryFields(ImageGallery instance)
            {
                mInstance = instance;
            }

            #endregion


            #region "Properties"

            /// <summary>
            /// The ImageGalleryID. Identifier of the ImageGallery.
            /// </summary>
			public int ID
			{
				get
				{
					return mInstance.ImageGalleryID;
				}
				set
				{
					mInstance.ImageGalleryID = value;
				}
			}
            
            
            /// <summary>
            /// The Title.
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
            /// The Images.
            /// </summary>
			public IEnumerable<DocumentAttachment> Images
			{
				get
				{
					return mInstance.GetFieldDocumentAttachments("Images");
				}
			}
            
            #endregion
        }
    }
}
