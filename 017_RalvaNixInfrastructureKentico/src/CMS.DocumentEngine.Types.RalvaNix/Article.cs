using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.DataEngine;
using CMS.DocumentEngine.Types;


namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type Article.
	/// </summary>
	public class Article : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.Article";


		/// <summary>
		/// The instance of the class that provides extended API for working with Article fields.
		/// </summary>
		private readonly ArticleFields mFields;


		/// <summary>
		/// Field containing the coupled data.
		/// </summary>
		[RegisterProperty]
		public ArticleFields Fields
		{
			get
			{
				// Never null once the object exists: the constructor creates the wrapper and the
				// field is readonly, so every call returns the same instance.
				return mFields;
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Article ID' field.
		/// </summary>
		[DatabaseIDField]
		public int ArticleID
		{
			get
			{
				// A missing, null or non-numeric value reads as 0, so 0 means the item has no
				// stored ID yet rather than a real key.
				return ValidationHelper.GetInteger(GetValue("ArticleID"), 0);
			}
			set
			{
				SetValue("ArticleID", value);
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
				// An absent value reads as an empty string, never null, so an unset title cannot
				// be told apart from an empty one.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Teaser text' field.
		/// </summary>
		[DatabaseField]
		public string TeaserText
		{
			get
			{
				return ValidationHelper.GetString(GetValue("TeaserText"), @"");
			}
			set
			{
				SetValue("TeaserText", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Teaser image' field.
		/// </summary>
		[DatabaseField]
		public Guid TeaserImage
		{
			get
			{
				// Holds only the attachment GUID, with Guid.Empty when unset. Fields.TeaserImage
				// resolves the same field to a DocumentAttachment.
				return ValidationHelper.GetGuid(GetValue("TeaserImage"), Guid.Empty);
			}
			set
			{
				SetValue("TeaserImage", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Document - Page title' field.
		/// </summary>
		[DatabaseField]
		public string DocumentPageTitle1
		{
			get
			{
				// The property name has a trailing 1 but reads and writes the "DocumentPageTitle"
				// field. A rename must keep this string, and Fields exposes the value without the
				// suffix.
				return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
			}
			set
			{
				SetValue("DocumentPageTitle", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Document - Page description' field.
		/// </summary>
		[DatabaseField]
		public string DocumentPageDescription1
		{
			get
			{
				// This follows the DocumentPageTitle1 pattern: the suffixed property maps to the
				// unsuffixed "DocumentPageDescription" field.
				return ValidationHelper.GetString(GetValue("DocumentPageDescription"), @"");
			}
			set
			{
				SetValue("DocumentPageDescription", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Use custom URL path' field.
		/// </summary>
		[DatabaseField]
		public bool UseCustomUrlPath
		{
			get
			{
				// An unset flag reads as false, so the custom URL path is off unless it is saved
				// as true.
				return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
			}
			set
			{
				SetValue("UseCustomUrlPath", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Document - Alias path' field.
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
		/// Gets or sets the value of the 'Document - URL path' field.
		/// </summary>
		[DatabaseField]
		public string DocumentUrlPath1
		{
			get
			{
				// Maps to the "DocumentUrlPath" field despite the trailing 1 in the property name.
				return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
			}
			set
			{
				SetValue("DocumentUrlPath", value);
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public Article() : base(CLASS_NAME)
		{
			// The wrapper is built here so it always points back at this instance. It holds no
			// values of its own, and every access goes through the Article properties.
			mFields = new ArticleFields(this);
		}

		#endregion


		#region "Properties"

		/// <summary>
		/// Nested class that wraps <see cref="Article"/> instance.
		/// </summary>
		/// <remarks>
		/// This type supports the Kentico infrastructure and is not intended to be used directly from your code.
		/// </remarks>
		[RegisterAllProperties]
		public class ArticleFields : AbstractHierarchicalObject<ArticleFields>
		{
			/// <summary>
			/// The content item of type <see cref="Article" /> that is a target of the extended API.
			/// </summary>
			private readonly Article mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="ArticleFields"/> class.
			/// </summary>
			/// <param name="instance">The instance to wrap.</param>
			public ArticleFields(Article instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Gets or sets the value of the 'Article ID' field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.ArticleID;
				}
				set
				{
					// Writes straight through to ArticleID; the wrapper stores nothing.
					mInstance.ArticleID = value;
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
			/// Gets or sets the value of the 'Teaser text' field.
			/// </summary>
			public string TeaserText
			{
				get
				{
					return mInstance.TeaserText;
				}
				set
				{
					mInstance.TeaserText = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Teaser image' field.
			/// </summary>
			public DocumentAttachment TeaserImage
			{
				get
				{
					// Read-only: the attachment is looked up by the "TeaserImage" field name, so
					// the string must match the field. To change the image, set the GUID through
					// Article.TeaserImage.
					return mInstance.GetFieldDocumentAttachment("TeaserImage");
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Document - Page title' field.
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
			/// Gets or sets the value of the 'Document - Page description' field.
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
			/// Gets or sets the value of the 'Use custom URL path' field.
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
			/// Gets or sets the value of the 'Document - Alias path' field.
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
			/// Gets or sets the value of the 'Document - URL path' field.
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
