using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type CarouselItem.
	/// </summary>
	public class CarouselItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.CarouselItem";


		/// <summary>
		/// Created once in the constructor. Fields always returns this same wrapper.
		/// </summary>
		private readonly CarouselItemFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// CarouselItemID.
		/// </summary>
		[DatabaseIDField]
		public int CarouselItemID
		{
			get
			{
				// A missing or non-numeric value reads as 0.
				return ValidationHelper.GetInteger(GetValue("CarouselItemID"), 0);
			}
			set
			{
				SetValue("CarouselItemID", value);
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
		/// Url.
		/// </summary>
		[DatabaseField]
		public string Url
		{
			get
			{
				// An unset URL reads as an empty string.
				return ValidationHelper.GetString(GetValue("Url"), @"");
			}
			set
			{
				SetValue("Url", value);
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
				// An unset image reads as Guid.Empty. The Guid is the stored value; Fields.Image
				// resolves it to an attachment object.
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				// The only way to change the Image column. Fields.Image has no setter.
				SetValue("Image", value);
			}
		}


		/// <summary>
		/// Video.
		/// </summary>
		[DatabaseField]
		public string Video
		{
			get
			{
				// Video is kept as plain text, not as an attachment. Unset reads as an empty
				// string.
				return ValidationHelper.GetString(GetValue("Video"), @"");
			}
			set
			{
				SetValue("Video", value);
			}
		}


		/// <summary>
		/// Provides access to the fields structure of the data item. This property is useful for generic processing of fields when exact field name is not known (e.g. in web parts).
		/// </summary>
		[RegisterProperty]
		public CarouselItemFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="CarouselItem"/> class.
		/// </summary>
		public CarouselItem() : base(CLASS_NAME)
		{
            // Binds the wrapper to this node after the base constructor has set the data class.
            mFields = new CarouselItemFields(this);
		}

		#endregion


		/// <summary>
		/// Provides fields structure
		/// </summary>
		[RegisterAllProperties]
		public class CarouselItemFields : AbstractHierarchicalObject<CarouselItemFields>
		{
			/// <summary>
			/// The instance of the outer class.
			/// </summary>
			private readonly CarouselItem mInstance;

			
			/// <summary>
			/// Initializes a new instance of the <see cref="CarouselItemFields"/> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the outer class.</param>
			public CarouselItemFields(CarouselItem instance)
			{
				// Holds a reference, not a copy.
				mInstance = instance;
			}

		    
            #region "Properties"
		    
            /// <summary>
            /// Gets or sets the value of CarouselItemID field.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.CarouselItemID;
                }
                set
                {
                    mInstance.CarouselItemID = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of Title field.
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
            /// Gets or sets the value of Text field.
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
            /// Gets or sets the value of Url field.
            /// </summary>
            public string Url
            {
                get
                {
                    return mInstance.Url;
                }
                set
                {
                    mInstance.Url = value;
                }
            }
		    
            /// <summary>
            /// Gets the value of Image field.
            /// </summary>
            public DocumentAttachment Image
            {
                get
                {
                    // Read-only: it looks up the attachment by the field name "Image", which must
                    // match the column. To change it, set the outer Guid property.
                    return mInstance.GetFieldDocumentAttachment("Image");
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of Video field.
            /// </summary>
            public string Video
            {
                get
                {
                    // Returns the raw text value, unlike Image, which is resolved to an
                    // attachment.
                    return mInstance.Video;
                }
                set
                {
                    mInstance.Video = value;
                }
            }
		    #endregion
        }
	}
}
