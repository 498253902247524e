using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.CustomTables;
using CMS.CustomTables.Types.RalvaNix;

[assembly: RegisterCustomClass("RalvaNix.Brand", typeof(BrandItem))]
namespace CMS.CustomTables.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type Brand.
	/// </summary>
	public class BrandItem : CustomTableItem
	{
        #region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.Brand";

		/// <summary>
		/// Created once in the constructor and never replaced, so Fields stays stable for the
		/// item's lifetime.
		/// </summary>
		private readonly BrandItemFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// BrandItemTitle.
        /// </summary>
		[DatabaseField]
		public string ItemTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ItemTitle"), @"");
			}
			set
			{
				SetValue("ItemTitle", value);
			}
		}


        /// <summary>
        /// BrandItemImage.
        /// </summary>
		[DatabaseField]
		public string ItemImage
		{
			get
			{
				// ItemImage and ItemImageLarge are separate columns. Setting one leaves the other
				// unchanged, and an unset one reads as an empty string.
				return ValidationHelper.GetString(GetValue("ItemImage"), @"");
			}
			set
			{
				SetValue("ItemImage", value);
			}
		}


        /// <summary>
        /// BrandItemImageLarge.
        /// </summary>
		[DatabaseField]
		public string ItemImageLarge
		{
			get
			{
				// The column name passed to GetValue must match the setter's. A mismatch silently
				// reads the empty default.
				return ValidationHelper.GetString(GetValue("ItemImageLarge"), @"");
			}
			set
			{
				SetValue("ItemImageLarge", value);
			}
		}


		/// <summary>
		/// Provides access to field values through a strongly typed class.
		/// </summary>
		[RegisterProperty]
		public BrandItemFields Fields
		{
			get
			{
				return mFields;
			}
		}

        #endregion


        #region "Constructors"

		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		public BrandItem() : base(CLASS_NAME)
		{
			// The base constructor ties this item to CLASS_NAME, which must stay equal to the
			// RegisterCustomClass string.
			mFields = new BrandItemFields(this);
		}

		#endregion


		#region "Nested Fields"

		/// <summary>
		/// Class with fields.
		/// </summary>
		[RegisterAllProperties]
		public class BrandItemFields : AbstractHierarchicalObject<BrandItemFields>
		{
			private readonly BrandItem mInstance;

			/// <summary>
			/// Constructor of the embedded Fields class.
			/// </summary>
			/// <param name="instance">Instance with fields.</param>
			public BrandItemFields(BrandItem instance)
			{
				mInstance = instance;
			}

            
			/// <summary>
			/// BrandItemTitle.
			/// </summary>
			public string ItemTitle
			{
				get
				{
					return mInstance.ItemTitle;
				}
				set
				{
					mInstance.ItemTitle = value;
				}
			}
            
			/// <summary>
			/// BrandItemImage.
			/// </summary>
			public string ItemImage
			{
				get
				{
					return mInstance.ItemImage;
				}
				set
				{
					mInstance.ItemImage = value;
				}
			}
            
			/// <summary>
			/// BrandItemImageLarge.
			/// </summary>
			public string ItemImageLarge
			{
				get
				{
					return mInstance.ItemImageLarge;
				}
				set
				{
					mInstance.ItemImageLarge = value;
				}
			}
			
		}

		#endregion
	}
}
