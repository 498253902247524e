using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;
using System;
using System.Data;

namespace CMS.OnlineForms.Types
{
	/// <summary>
	/// Represents a content item of type ZaltetixNewsletterForm.
	/// </summary>
	public class ZaltetixNewsletterFormItem : BizFormItem
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "bizform.ZaltetixNewsletterForm";


		private readonly ZaltetixNewsletterFormItemFields mFields;

		#endregion


		#region "Properties"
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
		/// IsMarketingAgreed.
		/// </summary>
		[DatabaseField]
		public bool IsMarketingAgreed
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("IsMarketingAgreed"), true);
			}
			set
			{
				SetValue("IsMarketingAgreed", value);
			}
		}


		/// <summary>
		/// MarketingAgreement.
		/// </summary>
		[DatabaseField]
		public Guid MarketingAgreement
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("MarketingAgreement"), Guid.Empty);
			}
			set
			{
				SetValue("MarketingAgreement", value);
			}
		}


		[RegisterProperty]
		public ZaltetixNewsletterFormItemFields Fields => mFields;

		/// <summary>
		/// Represents the collection of available fields (properties) for the content object.
		/// </summary>
		[RegisterAllProperties]
		public class ZaltetixNewsletterFormItemFields : AbstractHierarchicalObject<ZaltetixNewsletterFormItemFields>
		{
			private readonly ZaltetixNewsletterFormItem mInstance;


			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="instance">The parent contnet item instance.</param>
			public ZaltetixNewsletterFormItemFields(ZaltetixNewsletterFormItem instance)
			{
				mInstance = instance;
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
			/// IsMarketingAgreed.
			/// </summary>
			public bool IsMarketingAgreed
			{
				get
				{
					return mInstance.IsMarketingAgreed;
				}
				set
				{
					mInstance.IsMarketingAgreed = value;
				}
			}


			/// <summary>
			/// MarketingAgreement.
			/// </summary>
			public Guid MarketingAgreement
			{
				get
				{
					return mInstance.MarketingAgreement;
				}
				set
				{
					mInstance.MarketingAgreement = value;
				}
			}

		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor - Creates an empty content item instance.
		/// </summary>
		public ZaltetixNewsletterFormItem() : base(CLASS_NAME)
		{
			mFields = new ZaltetixNewsletterFormItemFields(this);
		}

		#endregion
	}
}
