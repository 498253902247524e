using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.Base;
using CMS.Helpers;
using CMS.CustomTables;
using CMS.CustomTables.Types.Dorbebex;

[assembly: RegisterCustomClass("Dorbebex.ContactFormRecipient", typeof(ContactFormRecipientItem))]

namespace CMS.CustomTables.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type Dorbebex.ContactFormRecipient.
	/// </summary>
	public class ContactFormRecipientItem : CustomTableItem
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the custom table class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.ContactFormRecipient";

		/// <summary>
		/// Assigned once in the constructor. The wrapper writes straight through to this item, so
		/// setting Fields.Recipient is the same as setting Recipient.
		/// </summary>
		private readonly ContactFormRecipientItemFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Culture.
		/// </summary>
		[DatabaseField]
		public string Culture
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Culture"), @"");
			}
			set
			{
				SetValue("Culture", value);
			}
		}


		/// <summary>
		/// Recipient.
		/// </summary>
		[DatabaseField]
		public string Recipient
		{
			get
			{
				// An unset Recipient reads back as an empty string rather than null, so check for
				// empty before using it.
				return ValidationHelper.GetString(GetValue("Recipient"), @"");
			}
			set
			{
				SetValue("Recipient", value);
			}
		}


		/// <summary>
		/// Provides access to all the table item fields as a strongly typed <see cref="ContactFormRecipientItemFields"/> fields.
		/// </summary>
		[RegisterProperty]
		public ContactFormRecipientItemFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public ContactFormRecipientItem() : base("Dorbebex.ContactFormRecipient")
		{
			// The base constructor gets its own copy of the class name, apart from CLASS_NAME and
			// the assembly attribute, so all three must change together.
			mFields = new ContactFormRecipientItemFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Represents a strongly typed wrapper around <see cref="ContactFormRecipientItem"/> that provides easy access
		/// to field values via IntelliSense.
		/// </summary>
		[RegisterAllProperties]
		public class ContactFormRecipientItemFields : AbstractHierarchicalObject<ContactFormRecipientItemFields>
		{
			/// <summary>
			/// The source instance.
			/// </summary>
			private readonly ContactFormRecipientItem mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="ContactFormRecipientItemFields" /> class with the specified source instance.
			/// </summary>
			/// <param name="instance">The source instance.</param>
			public ContactFormRecipientItemFields(ContactFormRecipientItem instance)
			{
				mInstance = instance;
			}
				
				
			/// <summary>
			/// Culture.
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
			/// Recipient.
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
