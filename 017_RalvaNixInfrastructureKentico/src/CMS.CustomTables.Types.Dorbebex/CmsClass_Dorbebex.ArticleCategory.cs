using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.Base;
using CMS.Helpers;
using CMS.CustomTables;
using CMS.CustomTables.Types.Dorbebex;

[assembly: RegisterCustomClass("Dorbebex.ArticleCategory", typeof(ArticleCategoryItem))]

namespace CMS.CustomTables.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type Dorbebex.ArticleCategory.
	/// </summary>
	public class ArticleCategoryItem : CustomTableItem
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the custom table class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.ArticleCategory";

		/// <summary>
		/// Created once in the constructor and never replaced, so every caller of Fields shares one
		/// wrapper bound to this item.
		/// </summary>
		private readonly ArticleCategoryItemFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Title.
		/// </summary>
		[DatabaseField]
		public string Title
		{
			get
			{
				// A missing or null Title value reads back as an empty string, never null, so
				// callers need no null check. Culture below behaves the same way.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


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
		/// SiteId.
		/// </summary>
		[DatabaseField]
		public int SiteId
		{
			get
			{
				// A missing SiteId reads back as 0, which cannot be told apart from a stored 0.
				return ValidationHelper.GetInteger(GetValue("SiteId"), 0);
			}
			set
			{
				SetValue("SiteId", value);
			}
		}


		/// <summary>
		/// Provides access to all the table item fields as a strongly typed <see cref="ArticleCategoryItemFields"/> fields.
		/// </summary>
		[RegisterProperty]
		public ArticleCategoryItemFields Fields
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
		public ArticleCategoryItem() : base("Dorbebex.ArticleCategory")
		{
			// The class name is a separate literal here, in CLASS_NAME and in the
			// RegisterCustomClass attribute, so renaming the table means editing all three.
			mFields = new ArticleCategoryItemFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Represents a strongly typed wrapper around <see cref="ArticleCategoryItem"/> that provides easy access
		/// to field values via IntelliSense.
		/// </summary>
		[RegisterAllProperties]
		public class ArticleCategoryItemFields : AbstractHierarchicalObject<ArticleCategoryItemFields>
		{
			/// <summary>
			/// The source instance.
			/// </summary>
			private readonly ArticleCategoryItem mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="ArticleCategoryItemFields" /> class with the specified source instance.
			/// </summary>
			/// <param name="instance">The source instance.</param>
			public ArticleCategoryItemFields(ArticleCategoryItem instance)
			{
				mInstance = instance;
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
			/// SiteId.
			/// </summary>
			public int SiteId
			{
				get
				{
					return mInstance.SiteId;
				}
				set
				{
					mInstance.SiteId = value;
				}
			}
		}

		#endregion
	}
}
