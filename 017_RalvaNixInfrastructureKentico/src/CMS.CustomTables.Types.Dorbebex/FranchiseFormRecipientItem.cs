using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.CustomTables;
using CMS.CustomTables.Types.Dorbebex;

[assembly: RegisterCustomClass("Dorbebex.FranchiseFormRecipient", typeof(FranchiseFormRecipientItem))]
namespace CMS.CustomTables.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type FranchiseFormRecipient.
	/// </summary>
	public class FranchiseFormRecipientItem : CustomTableItem
	{
        #region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.FranchiseFormRecipient";

		/// <summary>
		/// Created once in the constructor, so Fields always returns this same wrapper.
		/// </summary>
		private readonly FranchiseFormRecipientItemFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// FranchiseFormRecipientItemCulture.
        /// </summary>
		[DatabaseField]
		public string Culture
		{
			get
			{
				// Culture is stored as free text. The getter does not check its format and returns
				// an empty string when it is unset.
				return ValidationHelper.GetString(GetValue("Culture"), @"");
			}
			set
			{
				SetValue("Culture", value);
			}
		}


        /// <summary>
        /// FranchiseFormRecipientItemRecipient.
        /// </summary>
		[DatabaseField]
		public string Recipient
		{
			get
			{
				// Same fallback as Culture: an unset recipient reads as an empty string, so
				// callers should test for empty rather than null.
				return ValidationHelper.GetString(GetValue("Recipient"), @"");
			}
			set
			{
				SetValue("Recipient", value);
			}
		}


		/// <summary>
		/// Provides access to field values through a strongly typed class.
		/// </summary>
		[RegisterProperty]
		public FranchiseFormRecipientItemFields Fields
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
		public FranchiseFormRecipientItem() : base(CLASS_NAME)
		{
			// CLASS_NAME repeats the RegisterCustomClass string. Keep the two identical, since the
			// base constructor binds the item to whichever name it receives.
			mFields = new FranchiseFormRecipientItemFields(this);
		}

		#endregion


		#region "Nested Fields"

		/// <summary>
		/// Class with fields.
		/// </summary>
		[RegisterAllProperties]
		public class FranchiseFormRecipientItemFields : AbstractHierarchicalObject<FranchiseFormRecipientItemFields>
		{
			private readonly FranchiseFormRecipientItem mInstance;

			/// <summary>
			/// Constructor of the embedded Fields class.
			/// </summary>
			/// <param name="instance">Instance with fields.</param>
			public FranchiseFormRecipientItemFields(FranchiseFormRecipientItem instance)
			{
				mInstance = instance;
			}

            
			/// <summary>
			/// FranchiseFormRecipientItemCulture.
			/// </summary>
			public string Culture
			{
				get
				{
					return mInstance.Culture;
				}
				set
				{
					mInstance.Culture = value;
				}
			}
            
			/// <summary>
			/// FranchiseFormRecipientItemRecipient.
			/// </summary>
			public string Recipient
			{
				get
				{
					return mInstance.Recipient;
				}
				set
				{
					mInstance.Recipient = value;
				}
			}
			
		}

		#endregion
	}
}
