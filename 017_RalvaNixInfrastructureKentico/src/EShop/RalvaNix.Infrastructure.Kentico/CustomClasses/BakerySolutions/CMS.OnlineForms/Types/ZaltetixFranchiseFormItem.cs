using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;
using System;
using System.Data;

namespace CMS.OnlineForms.Types
{
	/// <summary>
	/// Represents a content item of type ZaltetixFranchiseForm.
	/// </summary>
	public class ZaltetixFranchiseFormItem : BizFormItem
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "bizform.ZaltetixFranchiseForm";


		private readonly ZaltetixFranchiseFormItemFields mFields;

		#endregion


		#region "Properties"
		/// <summary>
		/// FullName.
		/// </summary>
		[DatabaseField]
		public string FullName
		{
			get
			{
				return ValidationHelper.GetString(GetValue("FullName"), @"");
			}
			set
			{
				SetValue("FullName", value);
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
		/// Subject.
		/// </summary>
		[DatabaseField]
		public string Subject
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Subject"), @"");
			}
			set
			{
				SetValue("Subject", value);
			}
		}


		/// <summary>
		/// Description.
		/// </summary>
		[DatabaseField]
		public string Description
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Description"), @"");
			}
			set
			{
				SetValue("Description", value);
			}
		}


		/// <summary>
		/// IsAgreed.
		/// </summary>
		[DatabaseField]
		public bool IsAgreed
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("IsAgreed"), false);
			}
			set
			{
				SetValue("IsAgreed", value);
			}
		}


		/// <summary>
		/// Agreement.
		/// </summary>
		[DatabaseField]
		public Guid Agreement
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("Agreement"), Guid.Empty);
			}
			set
			{
				SetValue("Agreement", value);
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
				return ValidationHelper.GetString(GetValue("Recipient"), @"");
			}
			set
			{
				SetValue("Recipient", value);
			}
		}


		/// <summary>
		/// Language.
		/// </summary>
		[DatabaseField]
		public string Language
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Language"), @"");
			}
			set
			{
				SetValue("Language", value);
			}
		}


		/// <summary>
		/// Url.
		/// </summary>
		[DatabaseField]
		public string Url
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Url"), @"");
			}
			set
			{
				SetValue("Url", value);
			}
		}


		[RegisterProperty]
		public ZaltetixFranchiseFormItemFields Fields => mFields;

		/// <summary>
		/// Represents the collection of available fields (properties) for the content object.
		/// </summary>
		[RegisterAllProperties]
		public class ZaltetixFranchiseFormItemFields : AbstractHierarchicalObject<ZaltetixFranchiseFormItemFields>
		{
			private readonly ZaltetixFranchiseFormItem mInstance;


			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="instance">The parent contnet item instance.</param>
			public ZaltetixFranchiseFormItemFields(ZaltetixFranchiseFormItem instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// FullName.
			/// </summary>
			public string FullName
			{
				get
				{
					return mInstance.FullName;
				}
				set
				{
					mInstance.FullName = value;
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
			/// Description.
			/// </summary>
			public string Description
			{
				get
				{
					return mInstance.Description;
				}
				set
				{
					mInstance.Description = value;
				}
			}


			/// <summary>
			/// IsAgreed.
			/// </summary>
			public bool IsAgreed
			{
				get
				{
					return mInstance.IsAgreed;
				}
				set
				{
					mInstance.IsAgreed = value;
				}
			}


			/// <summary>
			/// Agreement.
			/// </summary>
			public Guid Agreement
			{
				get
				{
					return mInstance.Agreement;
				}
				set
				{
					mInstance.Agreement = value;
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


			/// <summary>
			/// Language.
			/// </summary>
			public string Language
			{
				get
				{
					return mInstance.Language;
				}
				set
				{
					mInstance.Language = value;
				}
			}


			/// <summary>
			/// Url.
			/// </summary>
			public string Url
			{
				get
				{
					return mInstance.Url;
				}
				set
				{
					mInstance.Url = value;
				}
			}

		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor - Creates an empty content item instance.
		/// </summary>
		public ZaltetixFranchiseFormItem() : base(CLASS_NAME)
		{
			mFields = new ZaltetixFranchiseFormItemFields(this);
		}

		#endregion
	}
}
