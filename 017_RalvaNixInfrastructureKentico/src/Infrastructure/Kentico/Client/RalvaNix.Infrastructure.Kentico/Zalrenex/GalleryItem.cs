using System;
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
	/// Represents a content item of type Gallery Item.
	/// </summary>
	public class GalleryItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.GalleryItem";

		

		/// <summary>
		/// Gets a strongly typed wrapper around node's available fields with IntelliSense support.
		/// Useful for extension methods.
		/// </summary>
		private readonly GalleryItemFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Gallery item id
		/// </summary>
		[DatabaseIDField]
		public int GalleryItemID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("GalleryItemID"), 0);
			}
			set
			{
				SetValue("GalleryItemID", value);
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
		/// Image
		/// </summary>
		[DatabaseField]
		public Guid Image
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				SetValue("Image", value);
			}
		}


		/// <summary>
		/// Video Id (youtube)
		/// </summary>
		[DatabaseField]
		public string VideoId
		{
			get
			{
				return ValidationHelper.GetString(GetValue("VideoId"), @"");
			}
			set
			{
				SetValue("VideoId", value);
			}
		}
		

		/// <summary>
		/// Gets an object representing collection of available fields (columns) of the current item. Available only if the item was initialized via constructor.
		/// Useful for extension methods.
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


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public GalleryItem() : base(CLASS_NAME)
		{
		    mFields = new GalleryItemFields(this);
		}

		#endregion

		#region "Nested classes"

        /// <summary>
        /// Provides dynamic strongly typed access to the fields of associated node using IntelliSense.
        /// </summary>
        [RegisterAllProperties]
        public class GalleryItemFields : AbstractHierarchicalObject<GalleryItemFields>
        {
            #region "Constructors"


            private readonly GalleryItem mInstance;

            /// <summary>
            /// Initializes new instance of <see cref="GalleryItem"/>.
            /// </summary>
            /// <param name="instance">Node of type type Zalrenex.GalleryItem</param>
            public GalleryItemFields(GalleryItem instance) : base()
            {
                mInstance = instance;
            }

            #endregion

            #region "Properties"



            /// <summary>
            /// Gallery item id
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.GalleryItemID;
                }
                set
                {
                    mInstance.GalleryItemID = value;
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


            /// <summary>
            /// Represents field that holds data for the reference to page attachment. This property is available only for document fields of type Attachment.
            /// </summary>
            public DocumentAttachment Image
            {
                get
                {
                    return mInstance.GetFieldDocumentAttachment("Image");
                }
            }


            /// <summary>
            /// Video Id (youtube)
            /// </summary>
            public string VideoId
            {
                get
                {
                    return mInstance.VideoId;
                }
                set
                {
                    mInstance.VideoId = value;
                }
            }
            #endregion
        }
        #endregion
    }
}
