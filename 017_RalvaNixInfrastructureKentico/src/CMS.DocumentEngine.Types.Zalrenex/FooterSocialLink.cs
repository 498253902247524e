using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Zalrenex;
using CMS.DataEngine;
using CMS.DocumentEngine.Types;


namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type FooterSocialLink.
	/// </summary>
	public class FooterSocialLink : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.FooterSocialLink";


		/// <summary>
		/// The instance of the class that provides extended API for working with FooterSocialLink fields.
		/// </summary>
		private readonly FooterSocialLinkFields mFields;


		/// <summary>
		/// Field containing the coupled data.
		/// </summary>
		[RegisterProperty]
		public FooterSocialLinkFields Fields
		{
			get
			{
				// Returns the one readonly wrapper built in the constructor, so it is never null.
				return mFields;
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Footer social link ID' field.
		/// </summary>
		[DatabaseIDField]
		public int FooterSocialLinkID
		{
			get
			{
				// Reads as 0 when the value is missing or cannot be converted, which marks an item
				// without a stored ID.
				return ValidationHelper.GetInteger(GetValue("FooterSocialLinkID"), 0);
			}
			set
			{
				SetValue("FooterSocialLinkID", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Title' field.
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
		/// Gets or sets the value of the 'URL' field.
		/// </summary>
		[DatabaseField]
		public string Url
		{
			get
			{
				// An unset URL comes back as an empty string, so callers must check for empty
				// rather than null.
				return ValidationHelper.GetString(GetValue("Url"), @"");
			}
			set
			{
				SetValue("Url", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Target' field.
		/// </summary>
		[DatabaseField]
		public string Target
		{
			get
			{
				// Defaults to "_self" when unset, so the target is never empty unless an empty
				// string is saved.
				return ValidationHelper.GetString(GetValue("Target"), @"_self");
			}
			set
			{
				SetValue("Target", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Icon' field.
		/// </summary>
		[DatabaseField]
		public string Icon1
		{
			get
			{
				// The property name has a trailing 1 but uses the "Icon" field. A rename must keep
				// this string, and Fields exposes it as Icon.
				return ValidationHelper.GetString(GetValue("Icon"), @"");
			}
			set
			{
				SetValue("Icon", value);
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public FooterSocialLink() : base(CLASS_NAME)
		{
			// The wrapper is bound to this instance for its whole life and forwards every read and
			// write.
			mFields = new FooterSocialLinkFields(this);
		}

		#endregion


		#region "Properties"

		/// <summary>
		/// Nested class that wraps <see cref="FooterSocialLink"/> instance.
		/// </summary>
		/// <remarks>
		/// This type supports the Kentico infrastructure and is not intended to be used directly from your code.
		/// </remarks>
		[RegisterAllProperties]
		public class FooterSocialLinkFields : AbstractHierarchicalObject<FooterSocialLinkFields>
		{
			/// <summary>
			/// The content item of type <see cref="FooterSocialLink" /> that is a target of the extended API.
			/// </summary>
			private readonly FooterSocialLink mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="FooterSocialLinkFields"/> class.
			/// </summary>
			/// <param name="instance">The instance to wrap.</param>
			public FooterSocialLinkFields(FooterSocialLink instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Gets or sets the value of the 'Footer social link ID' field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.FooterSocialLinkID;
				}
				set
				{
					mInstance.FooterSocialLinkID = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Title' field.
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
			/// Gets or sets the value of the 'URL' field.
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
			/// Gets or sets the value of the 'Target' field.
			/// </summary>
			public string Target
			{
				get
				{
					return mInstance.Target;
				}
				set
				{
					mInstance.Target = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Icon' field.
			/// </summary>
			public string Icon
			{
				get
				{
					// The wrapper's Icon reads and writes Icon1, that is, the "Icon" field.
					return mInstance.Icon1;
				}
				set
				{
					mInstance.Icon1 = value;
				}
			}
		}
		#endregion
	}
}
