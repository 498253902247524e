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
	/// Represents a content item of type ArticleCategory.
	/// </summary>
	public class ArticleCategory : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.ArticleCategory";


		/// <summary>
		/// The instance of the class that provides extended API for working with ArticleCategory fields.
		/// </summary>
		private readonly ArticleCategoryFields mFields;


		/// <summary>
		/// Field containing the coupled data.
		/// </summary>
		[RegisterProperty]
		public ArticleCategoryFields Fields
		{
			get
			{
				// Never null after construction, because the readonly field is assigned once in
				// the constructor.
				return mFields;
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Article category ID' field.
		/// </summary>
		[DatabaseIDField]
		public int ArticleCategoryID
		{
			get
			{
				// Missing or unparsable values read as 0, which means the category has no stored
				// ID yet.
				return ValidationHelper.GetInteger(GetValue("ArticleCategoryID"), 0);
			}
			set
			{
				SetValue("ArticleCategoryID", value);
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
				// Returns an empty string, never null, when no title is stored.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public ArticleCategory() : base(CLASS_NAME)
		{
			// The wrapper keeps a reference to this instance and forwards every read and write to
			// it.
			mFields = new ArticleCategoryFields(this);
		}

		#endregion


		#region "Properties"

		/// <summary>
		/// Nested class that wraps <see cref="ArticleCategory"/> instance.
		/// </summary>
		/// <remarks>
		/// This type supports the Kentico infrastructure and is not intended to be used directly from your code.
		/// </remarks>
		[RegisterAllProperties]
		public class ArticleCategoryFields : AbstractHierarchicalObject<ArticleCategoryFields>
		{
			/// <summary>
			/// The content item of type <see cref="ArticleCategory" /> that is a target of the extended API.
			/// </summary>
			private readonly ArticleCategory mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="ArticleCategoryFields"/> class.
			/// </summary>
			/// <param name="instance">The instance to wrap.</param>
			public ArticleCategoryFields(ArticleCategory instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Gets or sets the value of the 'Article category ID' field.
			/// </summary>
			public int ID
			{
				get
				{
					// ID is the wrapper's name for ArticleCategoryID; both reach the same field.
					return mInstance.ArticleCategoryID;
				}
				set
				{
					mInstance.ArticleCategoryID = value;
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
		}
		#endregion
	}
}
