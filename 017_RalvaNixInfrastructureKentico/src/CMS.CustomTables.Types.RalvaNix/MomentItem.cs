using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.CustomTables;
using CMS.CustomTables.Types.RalvaNix;

[assembly: RegisterCustomClass("RalvaNix.Moment", typeof(MomentItem))]
namespace CMS.CustomTables.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type Moment.
	/// </summary>
	public class MomentItem : CustomTableItem
	{
        #region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.Moment";

		/// <summary>
		/// Created once in the constructor and never replaced.
		/// </summary>
		private readonly MomentItemFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// MomentItemTitle.
        /// </summary>
		[DatabaseField]
		public string ItemTitle
		{
			get
			{
				// Unset titles read as an empty string rather than null.
				return ValidationHelper.GetString(GetValue("ItemTitle"), @"");
			}
			set
			{
				SetValue("ItemTitle", value);
			}
		}


		/// <summary>
		/// Provides access to field values through a strongly typed class.
		/// </summary>
		[RegisterProperty]
		public MomentItemFields Fields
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
		public MomentItem() : base(CLASS_NAME)
		{
			// The base constructor binds the item to CLASS_NAME, which must stay equal to the
			// RegisterCustomClass string. The wrapper refers back to this item.
			mFields = new MomentItemFields(this);
		}

		#endregion


		#region "Nested Fields"

		/// <summary>
		/// Class with fields.
		/// </summary>
		[RegisterAllProperties]
		public class MomentItemFields : AbstractHierarchicalObject<MomentItemFields>
		{
			private readonly MomentItem mInstance;

			/// <summary>
			/// Constructor of the embedded Fields class.
			/// </summary>
			/// <param name="instance">Instance with fields.</param>
			public MomentItemFields(MomentItem instance)
			{
				mInstance = instance;
			}

            
			/// <summary>
			/// MomentItemTitle.
			/// </summary>
			public string ItemTitle
			{
				get
				{
					return mInstance.ItemTitle;
				}
				set
				{
					// Writes go straight to the owning item's ItemTitle.
					mInstance.ItemTitle = value;
				}
			}
			
		}

		#endregion
	}
}
