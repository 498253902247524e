using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type CarouselImage.
	/// </summary>
	public partial class CarouselImage : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public new const string CLASS_NAME = "Dorbebex.CarouselImage";

		
		private readonly CarouselImageFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Gets or sets the value of the 'CarouselImageID' field.
		/// </summary>
		[DatabaseIDField]
		public int CarouselImageID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("CarouselImageID"), 0);
			}
			set
			{
				SetValue("CarouselImageID", value);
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
		/// Gets or sets the value of the 'ImageDesktop' field.
		/// </summary>
		[DatabaseField]
		public System.Guid ImageDesktop
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImageDesktop"), System.Guid.Empty);
			}
			set
			{
				SetValue("ImageDesktop", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'IsDesktopImageSquare' field.
		/// </summary>
		[DatabaseField]
		public bool IsDesktopImageSquare
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("IsDesktopImageSquare"), false);
			}
			set
			{
				SetValue("IsDesktopImageSquare", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'ImageMobile' field.
		/// </summary>
		[DatabaseField]
		public System.Guid ImageMobile
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImageMobile"), System.Guid.Empty);
			}
			set
			{
				SetValue("ImageMobile", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'IsMobileImageSquare' field.
		/// </summary>
		[DatabaseField]
		public bool IsMobileImageSquare
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("IsMobileImageSquare"), false);
			}
			set
			{
				SetValue("IsMobileImageSquare", value);
			}
		}


		/// <summary>
		/// Provides access to the group of fields object.
		/// </summary>
		[RegisterProperty]
		public CarouselImageFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="CarouselImage"/> class.
		/// </summary>
		public CarouselImage() : base(CLASS_NAME)
		{
			mFields = new CarouselImageFields(this);
		}

		#endregion


		#region "Nested fields object classes"

		/// <summary>
		/// Represents a group of typed fields on the <see cref="CarouselImage"/>.
		/// </summary>
		[RegisterAllProperties]
		public partial class CarouselImageFields : AbstractHierarchicalObject<CarouselImageFields>
		{
			readonly CarouselImage mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="CarouselImageFields"/> class.
			/// </summary>
			public CarouselImageFields(CarouselImage instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Gets or sets the value of the 'CarouselImageID' field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.CarouselImageID;
				}
				set
				{
					mInstance.CarouselImageID = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Title' field.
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
			/// Gets the document attachment value of the 'ImageDesktop' field.
			/// </summary>
			public DocumentAttachment ImageDesktop
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImageDesktop");
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'IsDesktopImageSquare' field.
			/// </summary>
			public bool IsDesktopImageSquare
			{
				get
				{
					return mInstance.IsDesktopImageSquare;
				}
				set
				{
					mInstance.IsDesktopImageSquare = value;
				}
			}


			/// <summary>
			/// Gets the document attachment value of the 'ImageMobile' field.
			/// </summary>
			public DocumentAttachment ImageMobile
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImageMobile");
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'IsMobileImageSquare' field.
			/// </summary>
			public bool IsMobileImageSquare
			{
				get
				{
					return mInstance.IsMobileImageSquare;
				}
				set
				{
					mInstance.IsMobileImageSquare = value;
				}
			}
		}

		#endregion
	}
}
