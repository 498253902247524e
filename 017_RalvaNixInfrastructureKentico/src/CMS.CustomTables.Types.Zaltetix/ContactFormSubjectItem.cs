using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.CustomTables;
using CMS.CustomTables.Types.Zaltetix;

[assembly: RegisterCustomClass("Zaltetix.ContactFormSubject", typeof(ContactFormSubjectItem))]
namespace CMS.CustomTables.Types.Zaltetix
{
	/// <summary>
	/// Represents a content item of type ContactFormSubject.
	/// </summary>
	public class ContactFormSubjectItem : CustomTableItem
	{
        #region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zaltetix.ContactFormSubject";

		/// <summary>
		/// Built once in the constructor and never swapped. Fields returns this single wrapper,
		/// which writes back to the item.
		/// </summary>
		private readonly ContactFormSubjectItemFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// Subject.
        /// </summary>
		[DatabaseField]
		public string Subject
		{
			get
			{
				// The string here must match the setter's column name exactly. Otherwise the
				// getter silently returns the empty default.
				return ValidationHelper.GetString(GetValue("Subject"), @"");
			}
			set
			{
				SetValue("Subject", value);
			}
		}


        /// <summary>
        /// Show additional fields.
        /// </summary>
		[DatabaseField]
		public bool ShowAdditionalFields
		{
			get
			{
                // A missing or unconvertible value reads as false instead of throwing.
                return ValidationHelper.GetBoolean(GetValue("ShowAdditionalFields"), false);
			}
			set
			{
				SetValue("ShowAdditionalFields", value);
			}
		}


		/// <summary>
		/// Provides access to field values through a strongly typed class.
		/// </summary>
		[RegisterProperty]
		public ContactFormSubjectItemFields Fields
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
		public ContactFormSubjectItem() : base(CLASS_NAME)
		{
			// This has to run in the constructor because mFields is readonly. The wrapper holds a
			// reference to this item, not a copy.
			mFields = new ContactFormSubjectItemFields(this);
		}

		#endregion


		#region "Nested Fields"

		/// <summary>
		/// Class with fields.
		/// </summary>
		[RegisterAllProperties]
		public class ContactFormSubjectItemFields : AbstractHierarchicalObject<ContactFormSubjectItemFields>
		{
			private readonly ContactFormSubjectItem mInstance;

			/// <summary>
			/// Constructor of the embedded Fields class.
			/// </summary>
			/// <param name="instance">Instance with fields.</param>
			public ContactFormSubjectItemFields(ContactFormSubjectItem instance)
			{
				mInstance = instance;
			}

            
			/// <summary>
			/// Subject.
			/// </summary>
			public string Subject
			{
				get
				{
					return mInstance.Subject;
				}
				set
				{
					mInstance.Subject = value;
				}
			}
            
			/// <summary>
			/// Show additional fields.
			/// </summary>
			public bool ShowAdditionalFields
			{
				get
				{
					return mInstance.ShowAdditionalFields;
				}
				set
				{
					mInstance.ShowAdditionalFields = value;
				}
			}
			
		}

		#endregion
	}
}
