using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type CarouselTilePage.
	/// </summary>
	public partial class CarouselTilePage : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public new const string CLASS_NAME = "Dorbebex.CarouselTilePage";

		
		private readonly CarouselTilePageFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Gets or sets the value of the 'CarouselTilePageID' field.
		/// </summary>
		[DatabaseIDField]
		public int CarouselTilePageID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("CarouselTilePageID"), 0);
			}
			set
			{
				SetValue("CarouselTilePageID", value);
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
		/// Gets or sets the value of the 'Text' field.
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
		/// Gets or sets the value of the 'Size' field.
		/// </summary>
		[DatabaseField]
		public int Size
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("Size"), 0);
			}
			set
			{
				SetValue("Size", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'BackLinkTitle' field.
		/// </summary>
		[DatabaseField]
		public string BackLinkTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("BackLinkTitle"), @"");
			}
			set
			{
				SetValue("BackLinkTitle", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'BackLinkUrl' field.
		/// </summary>
		[DatabaseField]
		public string BackLinkUrl
		{
			get
			{
				return ValidationHelper.GetString(GetValue("BackLinkUrl"), @"");
			}
			set
			{
				SetValue("BackLinkUrl", value);
			}
		}


		/// <summary>
		/// Provides access to the group of fields object.
		/// </summary>
		[RegisterProperty]
		public CarouselTilePageFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="CarouselTilePage"/> class.
		/// </summary>
		public CarouselTilePage() : base(CLASS_NAME)
		{
			mFields = new CarouselTilePageFields(this);
		}

		#endregion


		#region "Nested fields object classes"

		/// <summary>
		/// Represents a group of typed fields on the <see cref="CarouselTilePage"/>.
		/// </summary>
		[RegisterAllProperties]
		public partial class CarouselTilePageFields : AbstractHierarchicalObject<CarouselTilePageFields>
		{
			readonly CarouselTilePage mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="CarouselTilePageFields"/> class.
			/// </summary>
			public CarouselTilePageFields(CarouselTilePage instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Gets or sets the value of the 'CarouselTilePageID' field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.CarouselTilePageID;
				}
				set
				{
					mInstance.CarouselTilePageID = value;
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
			/// Gets or sets the value of the 'Text' field.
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
			/// Gets or sets the value of the 'Size' field.
			/// </summary>
			public int Size
			{
				get
				{
					return mInstance.Size;
				}
				set
				{
					mInstance.Size = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'BackLinkTitle' field.
			/// </summary>
			public string BackLinkTitle
			{
				get
				{
					return mInstance.BackLinkTitle;
				}
				set
				{
					mInstance.BackLinkTitle = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'BackLinkUrl' field.
			/// </summary>
			public string BackLinkUrl
			{
				get
				{
					return mInstance.BackLinkUrl;
				}
				set
				{
					mInstance.BackLinkUrl = value;
				}
			}
		}

		#endregion
	}
}
