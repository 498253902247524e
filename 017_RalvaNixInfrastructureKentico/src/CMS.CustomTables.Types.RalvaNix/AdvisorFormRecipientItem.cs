using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.CustomTables;
using CMS.CustomTables.Types.RalvaNix;

[assembly: RegisterCustomClass("RalvaNix.AdvisorFormRecipient", typeof(AdvisorFormRecipientItem))]
namespace CMS.CustomTables.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type AdvisorFormRecipient.
	/// </summary>
	public class AdvisorFormRecipientItem : CustomTableItem
	{
        #region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.AdvisorFormRecipient";

		/// <summary>
		/// Created once in the constructor. Every property on it forwards to this item.
		/// </summary>
		private readonly AdvisorFormRecipientItemFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// AdvisorFormRecipientItemSubject.
        /// </summary>
		[DatabaseField]
		public string ItemSubject
		{
			get
			{
				// Each getter falls back to an empty string when its column has no value.
				// ItemSubject, ItemCulture, ItemCountry and ItemRecipient therefore come back
				// empty rather than null.
				return ValidationHelper.GetString(GetValue("ItemSubject"), @"");
			}
			set
			{
				SetValue("ItemSubject", value);
			}
		}


        /// <summary>
        /// AdvisorFormRecipientItemCulture.
        /// </summary>
		[DatabaseField]
		public string ItemCulture
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ItemCulture"), @"");
			}
			set
			{
				SetValue("ItemCulture", value);
			}
		}


        /// <summary>
        /// AdvisorFormRecipientItemCountry.
        /// </summary>
		[DatabaseField]
		public string ItemCountry
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ItemCountry"), @"");
			}
			set
			{
				SetValue("ItemCountry", value);
			}
		}


        /// <summary>
        /// AdvisorFormRecipientItemRecipient.
        /// </summary>
		[DatabaseField]
		public string ItemRecipient
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ItemRecipient"), @"");
			}
			set
			{
				SetValue("ItemRecipient", value);
			}
		}


        /// <summary>
        /// AdvisorFormRecipientItemQueryString.
        /// </summary>
		public string QueryString
		{
			get
			{
				// Uses the same GetValue and SetValue path and empty-string fallback as the other
				// columns. The name passed in must match the column name exactly.
				return ValidationHelper.GetString(GetValue("QueryString"), @"");
			}
			set
			{
				SetValue("QueryString", value);
			}
		}


		/// <summary>
		/// Provides access to field values through a strongly typed class.
		/// </summary>
		[RegisterProperty]
		public AdvisorFormRecipientItemFields Fields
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
		public AdvisorFormRecipientItem() : base(CLASS_NAME)
		{
			// CLASS_NAME must equal the string in the RegisterCustomClass attribute, because the
			// base constructor binds the item to this name.
			mFields = new AdvisorFormRecipientItemFields(this);
		}

		#endregion


		#region "Nested Fields"

		/// <summary>
		/// Class with fields.
		/// </summary>
		[RegisterAllProperties]
		public class AdvisorFormRecipientItemFields : AbstractHierarchicalObject<AdvisorFormRecipientItemFields>
		{
			private readonly AdvisorFormRecipientItem mInstance;

			/// <summary>
			/// Constructor of the embedded Fields class.
			/// </summary>
			/// <param name="instance">Instance with fields.</param>
			public AdvisorFormRecipientItemFields(AdvisorFormRecipientItem instance)
			{
				// Keeps a reference, not a copy, so a value set through Fields is set on the item
				// itself.
				mInstance = instance;
			}

            
			/// <summary>
			/// AdvisorFormRecipientItemSubject.
			/// </summary>
			public string ItemSubject
			{
				get
				{
					return mInstance.ItemSubject;
				}
				set
				{
					mInstance.ItemSubject = value;
				}
			}
            
			/// <summary>
			/// AdvisorFormRecipientItemCulture.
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
			/// AdvisorFormRecipientItemCountry.
			/// </summary>
			public string ItemCountry
			{
				get
				{
					return mInstance.ItemCountry;
				}
				set
				{
					mInstance.ItemCountry = value;
				}
			}
            
			/// <summary>
			/// AdvisorFormRecipientItemRecipient.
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
            
			/// <summary>
			/// AdvisorFormRecipientItemQueryString.
			/// </summary>
			public string QueryString
			{
				get
				{
					// Forwards to the item property of the same name and shares its fallback to an
					// empty string.
					return mInstance.QueryString;
				}
				set
				{
					mInstance.QueryString = value;
				}
			}
			
		}

		#endregion
	}
}
