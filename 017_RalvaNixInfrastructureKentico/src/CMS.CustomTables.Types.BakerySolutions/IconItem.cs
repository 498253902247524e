using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.CustomTables;
using CMS.CustomTables.Types.BakerySolutions;

[assembly: RegisterCustomClass("BakerySolutions.Icon", typeof(IconItem))]
namespace CMS.CustomTables.Types.BakerySolutions
{
	/// <summary>
	/// Represents a content item of type Icon.
	/// </summary>
	public class IconItem : CustomTableItem
	{
        #region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "BakerySolutions.Icon";

		/// <summary>
		/// Created once in the constructor and never replaced, so Fields always returns the same
		/// wrapper for this item.
		/// </summary>
		private readonly IconItemFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// IconItemName.
        /// </summary>
		[DatabaseField]
		public string IconName
		{
			get
			{
				// Returns an empty string when the column holds no value, rather than null.
				return ValidationHelper.GetString(GetValue("IconName"), @"");
			}
			set
			{
				SetValue("IconName", value);
			}
		}


        /// <summary>
        /// IconItemDisplayName.
        /// </summary>
		[DatabaseField]
		public string IconDisplayName
		{
			get
			{
				return ValidationHelper.GetString(GetValue("IconDisplayName"), @"");
			}
			set
			{
				SetValue("IconDisplayName", value);
			}
		}


		/// <summary>
		/// Provides access to field values through a strongly typed class.
		/// </summary>
		[RegisterProperty]
		public IconItemFields Fields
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
		public IconItem() : base(CLASS_NAME)
		{
			// CLASS_NAME repeats the string in the RegisterCustomClass attribute. Change both
			// together, or the item is built for a different class than the one it is registered
			// under.
			mFields = new IconItemFields(this);
		}

		#endregion


		#region "Nested Fields"

		/// <summary>
		/// Class with fields.
		/// </summary>
		[RegisterAllProperties]
		public class IconItemFields : AbstractHierarchicalObject<IconItemFields>
		{
			private readonly IconItem mInstance;

			/// <summary>
			/// Constructor of the embedded Fields class.
			/// </summary>
			/// <param name="instance">Instance with fields.</param>
			public IconItemFields(IconItem instance)
			{
				// Only a reference is kept, so writes through Fields land on this item.
				mInstance = instance;
			}

            
			/// <summary>
			/// IconItemName.
			/// </summary>
			public string IconName
			{
				get
				{
					return mInstance.IconName;
				}
				set
				{
					mInstance.IconName = value;
				}
			}
            
			/// <summary>
			/// IconItemDisplayName.
			/// </summary>
			public string IconDisplayName
			{
				get
				{
					return mInstance.IconDisplayName;
				}
				set
				{
					mInstance.IconDisplayName = value;
				}
			}
			
		}

		#endregion
	}
}
