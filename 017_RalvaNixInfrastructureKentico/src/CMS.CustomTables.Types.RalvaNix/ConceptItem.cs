using System;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.CustomTables;
using CMS.CustomTables.Types.RalvaNix;

[assembly: RegisterCustomClass("RalvaNix.Concept", typeof(ConceptItem))]
namespace CMS.CustomTables.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type Concept.
	/// </summary>
	public class ConceptItem : CustomTableItem
	{
        #region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.Concept";

		/// <summary>
		/// Created once in the constructor, so Fields always returns this wrapper.
		/// </summary>
		private readonly ConceptItemFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// ConceptItemSiteId.
        /// </summary>
		[DatabaseField]
		public int ItemSiteId
		{
			get
			{
				// Falls back to 0 when the column is empty or cannot be converted to an integer.
				// To callers, an unset site id therefore looks like 0.
				return ValidationHelper.GetInteger(GetValue("ItemSiteId"), 0);
			}
			set
			{
				SetValue("ItemSiteId", value);
			}
		}


        /// <summary>
        /// ConceptItemTitle.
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
        /// ConceptItemImage.
        /// </summary>
		[DatabaseField]
		public string ItemImage
		{
			get
			{
				// ItemImage and ItemImageLarge are independent columns, and each reads as an empty
				// string when unset.
				return ValidationHelper.GetString(GetValue("ItemImage"), @"");
			}
			set
			{
				SetValue("ItemImage", value);
			}
		}


        /// <summary>
        /// ConceptItemImageLarge.
        /// </summary>
		[DatabaseField]
		public string ItemImageLarge
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ItemImageLarge"), @"");
			}
			set
			{
				SetValue("ItemImageLarge", value);
			}
		}


        /// <summary>
        /// ConceptItemRibbon.
        /// </summary>
		[DatabaseField]
		public Guid ItemRibbon
		{
			get
			{
				// Unset or unconvertible values read as Guid.Empty. Compare against Guid.Empty to
				// tell an unset ribbon from a set one.
				return ValidationHelper.GetGuid(GetValue("ItemRibbon"), Guid.Empty);
			}
			set
			{
				SetValue("ItemRibbon", value);
			}
		}


		/// <summary>
		/// Provides access to field values through a strongly typed class.
		/// </summary>
		[RegisterProperty]
		public ConceptItemFields Fields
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
		public ConceptItem() : base(CLASS_NAME)
		{
			// CLASS_NAME must match the RegisterCustomClass string. The wrapper built here
			// forwards to this item, including the int and Guid conversions above.
			mFields = new ConceptItemFields(this);
		}

		#endregion


		#region "Nested Fields"

		/// <summary>
		/// Class with fields.
		/// </summary>
		[RegisterAllProperties]
		public class ConceptItemFields : AbstractHierarchicalObject<ConceptItemFields>
		{
			private readonly ConceptItem mInstance;

			/// <summary>
			/// Constructor of the embedded Fields class.
			/// </summary>
			/// <param name="instance">Instance with fields.</param>
			public ConceptItemFields(ConceptItem instance)
			{
				mInstance = instance;
			}

            
			/// <summary>
			/// ConceptItemSiteId.
			/// </summary>
			public int ItemSiteId
			{
				get
				{
					return mInstance.ItemSiteId;
				}
				set
				{
					mInstance.ItemSiteId = value;
				}
			}
            
			/// <summary>
			/// ConceptItemTitle.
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
			/// ConceptItemImage.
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
			/// ConceptItemImageLarge.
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
            
			/// <summary>
			/// ConceptItemRibbon.
			/// </summary>
			public Guid ItemRibbon
			{
				get
				{
					return mInstance.ItemRibbon;
				}
				set
				{
					mInstance.ItemRibbon = value;
				}
			}
			
		}

		#endregion
	}
}
