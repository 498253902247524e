using System.Data;
using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Zaltetix;
using CMS.EventLog;
using CMS.Helpers;
using CMS.Membership;
using CMS.Relationships;
using CMS.SiteProvider;
using CMS.Taxonomy;

[assembly: RegisterDocumentType(ContactPage.CLASS_NAME, typeof(ContactPage))]

namespace CMS.DocumentEngine.Types.Zaltetix
{
	/// <summary>
	/// Represents a content item of type Zaltetix.ContactPage.
	/// </summary>
	public class ContactPage : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zaltetix.ContactPage";


		/// <summary>
		/// The instance of the class that provides extended API for working with ContactPage fields.
		/// </summary>
		private readonly ContactPageFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// ContactPageID.
		/// </summary>
		[DatabaseIDField]
		public int ContactPageID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ContactPageID"), 0);
			}
			set
			{
				SetValue("ContactPageID", value);
			}
		}


		/// <summary>
		/// Title.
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
		/// AddressTitle.
		/// </summary>
		[DatabaseField]
		public string AddressTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("AddressTitle"), @"");
			}
			set
			{
				SetValue("AddressTitle", value);
			}
		}


		/// <summary>
		/// Address.
		/// </summary>
		[DatabaseField]
		public string Address
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Address"), @"");
			}
			set
			{
				SetValue("Address", value);
			}
		}


		/// <summary>
		/// Street.
		/// </summary>
		[DatabaseField]
		public string Street
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Street"), @"");
			}
			set
			{
				SetValue("Street", value);
			}
		}


		/// <summary>
		/// City.
		/// </summary>
		[DatabaseField]
		public string City
		{
			get
			{
				return ValidationHelper.GetString(GetValue("City"), @"");
			}
			set
			{
				SetValue("City", value);
			}
		}


		/// <summary>
		/// PostCode.
		/// </summary>
		[DatabaseField]
		public string PostCode
		{
			get
			{
				return ValidationHelper.GetString(GetValue("PostCode"), @"");
			}
			set
			{
				SetValue("PostCode", value);
			}
		}


		/// <summary>
		/// VatID.
		/// </summary>
		[DatabaseField]
		public string VatID
		{
			get
			{
				return ValidationHelper.GetString(GetValue("VatID"), @"");
			}
			set
			{
				SetValue("VatID", value);
			}
		}


		/// <summary>
		/// Email.
		/// </summary>
		[DatabaseField]
		public string Email
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Email"), @"");
			}
			set
			{
				SetValue("Email", value);
			}
		}


		/// <summary>
		/// Phone.
		/// </summary>
		[DatabaseField]
		public string Phone
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Phone"), @"");
			}
			set
			{
				SetValue("Phone", value);
			}
		}


		/// <summary>
		/// ContactPerson.
		/// </summary>
		[DatabaseField]
		public string ContactPerson
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ContactPerson"), @"");
			}
			set
			{
				SetValue("ContactPerson", value);
			}
		}


		/// <summary>
		/// DocumentPageTitle.
		/// </summary>
		[DatabaseField]
		public string DocumentPageTitle1
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
			}
			set
			{
				SetValue("DocumentPageTitle", value);
			}
		}


		/// <summary>
		/// DocumentPageDescription.
		/// </summary>
		[DatabaseField]
		public string DocumentPageDescription1
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentPageDescription"), @"");
			}
			set
			{
				SetValue("DocumentPageDescription", value);
			}
		}


		/// <summary>
		/// UseCustomUrlPath.
		/// </summary>
		[DatabaseField]
		public bool UseCustomUrlPath
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
			}
			set
			{
				SetValue("UseCustomUrlPath", value);
			}
		}


		/// <summary>
		/// DocumentAlias.
		/// </summary>
		[DatabaseField]
		public string DocumentAlias
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentAlias"), @"");
			}
			set
			{
				SetValue("DocumentAlias", value);
			}
		}


		/// <summary>
		/// DocumentUrlPath.
		/// </summary>
		[DatabaseField]
		public string DocumentUrlPath1
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
			}
			set
			{
				SetValue("DocumentUrlPath", value);
			}
		}


		/// <summary>
		/// Provides access to the group of helper methods for working with the ContactPage fields.
		/// </summary>
		[RegisterProperty]
		public ContactPageFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="ContactPage"/> class.
		/// </summary>
		public ContactPage() : base(CLASS_NAME)
		{
			mFields = new ContactPageFields(this);
		}


		/// <summary>
		/// Provides access to the named fields.
		/// </summary>
		[RegisterAllProperties]
		public class ContactPageFields : AbstractHierarchicalObject<ContactPageFields>
		{
			/// <summary>
			/// The source instance.
			/// </summary>
			private readonly ContactPage mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="ContactPageFields"/> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance.</param>
			public ContactPageFields(ContactPage instance)
			{
				mInstance = instance;
			}
			
			
			/// <summary>
			/// ContactPageID.
			/// </summary>
            public int ID
			{
				get
				{
                    return mInstance.ContactPageID;
				}
				set
				{
                    mInstance.ContactPageID = value;
				}
			}
	        
			
			/// <summary>
			/// Title.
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
			/// AddressTitle.
			/// </summary>
            public string AddressTitle
			{
				get
				{
                    return mInstance.AddressTitle;
				}
				set
				{
                    mInstance.AddressTitle = value;
				}
			}
	        
			
			/// <summary>
			/// Address.
			/// </summary>
            public string Address
			{
				get
				{
                    return mInstance.Address;
				}
				set
				{
                    mInstance.Address = value;
				}
			}
	        
			
			/// <summary>
			/// Street.
			/// </summary>
            public string Street
			{
				get
				{
                    return mInstance.Street;
				}
				set
				{
                    mInstance.Street = value;
				}
			}
	        
			
			/// <summary>
			/// City.
			/// </summary>
            public string City
			{
				get
				{
                    return mInstance.City;
				}
				set
				{
                    mInstance.City = value;
				}
			}
	        
			
			/// <summary>
			/// PostCode.
			/// </summary>
            public string PostCode
			{
				get
				{
                    return mInstance.PostCode;
				}
				set
				{
                    mInstance.PostCode = value;
				}
			}
	        
			
			/// <summary>
			/// VatID.
			/// </summary>
            public string VatID
			{
				get
				{
                    return mInstance.VatID;
				}
				set
				{
                    mInstance.VatID = value;
				}
			}
	        
			
			/// <summary>
			/// Email.
			/// </summary>
            public string Email
			{
				get
				{
                    return mInstance.Email;
				}
				set
				{
                    mInstance.Email = value;
				}
			}
	        
			
			/// <summary>
			/// Phone.
			/// </summary>
            public string Phone
			{
				get
				{
                    return mInstance.Phone;
				}
				set
				{
                    mInstance.Phone = value;
				}
			}
	        
			
			/// <summary>
			/// ContactPerson.
			/// </summary>
            public string ContactPerson
			{
				get
				{
                    return mInstance.ContactPerson;
				}
				set
				{
                    mInstance.ContactPerson = value;
				}
			}
	        
			
			/// <summary>
			/// DocumentPageTitle.
			/// </summary>
            public string DocumentPageTitle
			{
				get
				{
                    return mInstance.DocumentPageTitle1;
				}
				set
				{
                    mInstance.DocumentPageTitle1 = value;
				}
			}
	        
			
			/// <summary>
			/// DocumentPageDescription.
			/// </summary>
            public string DocumentPageDescription
			{
				get
				{
                    return mInstance.DocumentPageDescription1;
				}
				set
				{
                    mInstance.DocumentPageDescription1 = value;
				}
			}
	        
			
			/// <summary>
			/// UseCustomUrlPath.
			/// </summary>
            public bool UseCustomUrlPath
			{
				get
				{
                    return mInstance.UseCustomUrlPath;
				}
				set
				{
                    mInstance.UseCustomUrlPath = value;
				}
			}
	        
			
			/// <summary>
			/// DocumentAlias.
			/// </summary>
            public string DocumentAlias
			{
				get
				{
                    return mInstance.DocumentAlias;
				}
				set
				{
                    mInstance.DocumentAlias = value;
				}
			}
	        
			
			/// <summary>
			/// DocumentUrlPath.
			/// </summary>
            public string DocumentUrlPath
			{
				get
				{
                    return mInstance.DocumentUrlPath1;
				}
				set
				{
                    mInstance.DocumentUrlPath1 = value;
				}
			}
	        
		}
		#endregion

	}
}
