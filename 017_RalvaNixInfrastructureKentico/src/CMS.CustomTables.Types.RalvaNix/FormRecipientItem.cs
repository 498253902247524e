using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.CustomTables;
using CMS.CustomTables.Types.RalvaNix;

[assembly: RegisterCustomClass("RalvaNix.FormRecipient", typeof(FormRecipientItem))]
namespace CMS.CustomTables.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type FormRecipient.
	/// </summary>
	public class FormRecipientItem : CustomTableItem
	{
        #region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.FormRecipient";

		/// <summary>
		/// Created once in the constructor and never replaced.
		/// </summary>
		private readonly FormRecipientItemFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// FormRecipientItemFormName.
        /// </summary>
		[DatabaseField]
		public string ItemFormName
		{
			get
			{
				// Unset form names read as an empty string rather than null.
				return ValidationHelper.GetString(GetValue("ItemFormName"), @"");
			}
			set
			{
				SetValue("ItemFormName", value);
			}
		}


        /// <summary>
        /// FormRecipientItemCulture.
        /// </summary>
		[DatabaseField]
		public string ItemCulture
		{
			get
			{
				// ItemFormName, ItemCulture and ItemRecipient are independent columns. The getters
				// do no lookup or matching between them.
				return ValidationHelper.GetString(GetValue("ItemCulture"), @"");
			}
			set
			{
				SetValue("ItemCulture", value);
			}
		}


        /// <summary>
        /// FormRecipientItemRecipient.
        /// </summary>
		[DatabaseField]
		public string ItemRecipient
		{
			get
			{
				// An unset recipient reads as an empty string, so callers should test for empty
				// rather than null.
				return ValidationHelper.GetString(GetValue("ItemRecipient"), @"");
			}
			set
			{
				SetValue("ItemRecipient", value);
			}
		}


		/// <summary>
		/// Provides access to field values through a strongly typed class.
		/// </summary>
		[RegisterProperty]
		public FormRecipientItemFields Fields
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
		public FormRecipientItem() : base(CLASS_NAME)
		{
			// The base constructor binds this item to CLASS_NAME, which must stay equal to the
			// RegisterCustomClass string.
			mFields = new FormRecipientItemFields(this);
		}

		#endregion


		#region "Nested Fields"

		/// <summary>
		/// Class with fields.
		/// </summary>
		[RegisterAllProperties]
		public class FormRecipientItemFields : AbstractHierarchicalObject<FormRecipientItemFields>
		{
			private readonly FormRecipientItem mInstance;

			/// <summary>
			/// Constructor of the embedded Fields class.
			/// </summary>
			/// <param name="instance">Instance with fields.</param>
			public FormRecipientItemFields(FormRecipientItem instance)
			{
				mInstance = instance;
			}

            
			/// <summary>
			/// FormRecipientItemFormName.
			/// </summary>
			public string ItemFormName
			{
				get
				{
					return mInstance.ItemFormName;
				}
				set
				{
					mInstance.ItemFormName = value;
				}
			}
            
			/// <summary>
			/// FormRecipientItemCulture.
			/// </summary>
			public string ItemCulture
			{
				get
				{
					return mInstance.ItemCulture;
				}
				set
				{
					mInstance.ItemCulture = value;
				}
			}
            
			/// <summary>
			/// FormRecipientItemRecipient.
			/// </summary>
			public string ItemRecipient
			{
				get
				{
					return mInstance.ItemRecipient;
				}
				set
				{
					mInstance.ItemRecipient = value;
				}
			}
			
		}

		#endregion
	}
}
