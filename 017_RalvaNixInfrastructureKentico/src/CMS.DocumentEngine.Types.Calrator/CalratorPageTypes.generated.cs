using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Calrator
{
	#region Documents

	/// <summary>
	/// Represents a content item of type NotFound.
	/// </summary>
	public partial class NotFound : TreeNode
	{
		#region Constants

		/// <summary>
		/// Class name for the NotFound.
		/// </summary>
		public new const string CLASS_NAME = "Calrator.NotFound";
		/// <summary>
		/// Assigned only in the constructor, so Fields returns the same wrapper for the whole life
		/// of this node.
		/// </summary>
		private readonly NotFoundFields mFields;

		#endregion

		#region Properties

		/// <summary>
		/// NotFoundID, primary key.
		/// </summary>
		[DatabaseIDField]
		public int NotFoundID
		{
			get
			{
				// A missing value reads as 0.
				return ValidationHelper.GetInteger(GetValue("NotFoundID"), 0);
			}
			set
			{
				SetValue("NotFoundID", value);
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
				// A null column value reads as an empty string, so callers need no null check.
				return ValidationHelper.GetString(GetValue("Title"), "");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// ContentCulture.
		/// </summary>
		[DatabaseField]
		public string ContentCulture
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ContentCulture"), "");
			}
			set
			{
				SetValue("ContentCulture", value);
			}
		}


		/// <summary>
		/// Headline.
		/// </summary>
		[DatabaseField]
		public string NotFoundHeadline
		{
			get
			{
				return ValidationHelper.GetString(GetValue("NotFoundHeadline"), "");
			}
			set
			{
				SetValue("NotFoundHeadline", value);
			}
		}


		/// <summary>
		/// SubHeadline.
		/// </summary>
		[DatabaseField]
		public string NotFoundSubHeadline
		{
			get
			{
				return ValidationHelper.GetString(GetValue("NotFoundSubHeadline"), "");
			}
			set
			{
				SetValue("NotFoundSubHeadline", value);
			}
		}


		/// <summary>
		/// Content.
		/// </summary>
		[DatabaseField]
		public string NotFoundContent
		{
			get
			{
				return ValidationHelper.GetString(GetValue("NotFoundContent"), "");
			}
			set
			{
				SetValue("NotFoundContent", value);
			}
		}


		/// <summary>
		/// JumboText.
		/// </summary>
		[DatabaseField]
		public string JumboText
		{
			get
			{
				// When no value is stored, the page gets "404" rather than an empty string, unlike
				// every other text field here.
				return ValidationHelper.GetString(GetValue("JumboText"), "404");
			}
			set
			{
				SetValue("JumboText", value);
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
				// The property name carries a "1" suffix, but it reads and writes the
				// DocumentPageTitle column. NotFoundFields exposes it under the plain name.
				return ValidationHelper.GetString(GetValue("DocumentPageTitle"), "");
			}
			set
			{
				SetValue("DocumentPageTitle", value);
			}
		}


		/// <summary>
		/// DisallowIndexing.
		/// </summary>
		[DatabaseField]
		public bool DisallowIndexing
		{
			get
			{
				// An unset value reads as false, so indexing is allowed unless the flag is saved
				// as true.
				return ValidationHelper.GetBoolean(GetValue("DisallowIndexing"), false);
			}
			set
			{
				SetValue("DisallowIndexing", value);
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
				// Same pattern: suffixed property, DocumentPageDescription column.
				return ValidationHelper.GetString(GetValue("DocumentPageDescription"), "");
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
				// An unset value reads as false.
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
				return ValidationHelper.GetString(GetValue("DocumentAlias"), "");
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
				// Same pattern: suffixed property, DocumentUrlPath column.
				return ValidationHelper.GetString(GetValue("DocumentUrlPath"), "");
			}
			set
			{
				SetValue("DocumentUrlPath", value);
			}
		}

		/// <summary>
		/// Provides fields of Calrator.NotFound.
		/// </summary>
		[RegisterProperty]
		public NotFoundFields Fields
		{
			get
			{
				// Returns the wrapper built in the constructor. It holds no copy of the data, so
				// reads and writes through it act on this node.
				return mFields;
			}
		}


		/// <summary>
		/// Creates an empty instance of the NotFound class.
		/// </summary>
		public NotFound() : base(CLASS_NAME)
		{
			// Built after the base constructor has set the class name. It is passed this node, so
			// every Fields property forwards to it.
			mFields = new NotFoundFields(this);
		}


		/// <summary>
		/// Provides fields of Calrator.NotFound.
		/// </summary>
		[RegisterAllProperties]
		public partial class NotFoundFields : AbstractHierarchicalObject<NotFoundFields>
		{
			/// <summary>
			/// The instance this fields object is wrapping.
			/// </summary>
			private readonly NotFound mInstance;

			public NotFoundFields(NotFound instance)
			{
				// The wrapper keeps no values of its own. A null instance here would make every
				// property throw a NullReferenceException on first use.
				mInstance = instance;
			}

			/// <summary>
			/// NotFoundID, primary key.
			/// </summary>
            public int ID
			{
				get
				{
					// Forwards to NotFoundID. Setting it here changes the same value the outer
					// property returns.
					return mInstance.NotFoundID;
				}
                set
                {
                    mInstance.NotFoundID = value;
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
			/// ContentCulture.
			/// </summary>
			public string ContentCulture
			{
				get
				{
					return mInstance.ContentCulture;
				}
                set
                {
                    mInstance.ContentCulture = value;
                }
			}


			/// <summary>
			/// Headline.
			/// </summary>
			public string Headline
			{
				get
				{
					// The shorter name here still reads and writes the NotFoundHeadline column
					// through the outer property.
					return mInstance.NotFoundHeadline;
				}
                set
                {
                    mInstance.NotFoundHeadline = value;
                }
			}


			/// <summary>
			/// SubHeadline.
			/// </summary>
			public string SubHeadline
			{
				get
				{
					// Forwards to NotFoundSubHeadline, so both names stay in step.
					return mInstance.NotFoundSubHeadline;
				}
                set
                {
                    mInstance.NotFoundSubHeadline = value;
                }
			}


			/// <summary>
			/// Content.
			/// </summary>
			public string Content
			{
				get
				{
					// Forwards to NotFoundContent; the wrapper drops the prefix.
					return mInstance.NotFoundContent;
				}
                set
                {
                    mInstance.NotFoundContent = value;
                }
			}


			/// <summary>
			/// JumboText.
			/// </summary>
			public string JumboText
			{
				get
				{
					return mInstance.JumboText;
				}
                set
                {
                    mInstance.JumboText = value;
                }
			}


			/// <summary>
			/// DocumentPageTitle.
			/// </summary>
			public string DocumentPageTitle
			{
				get
				{
					// Maps the plain name back to the suffixed DocumentPageTitle1 property, so
					// both names reach one column.
					return mInstance.DocumentPageTitle1;
				}
                set
                {
                    mInstance.DocumentPageTitle1 = value;
                }
			}


			/// <summary>
			/// DisallowIndexing.
			/// </summary>
			public bool DisallowIndexing
			{
				get
				{
					return mInstance.DisallowIndexing;
				}
                set
                {
                    mInstance.DisallowIndexing = value;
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

	#endregion
}
namespace CMS.DocumentEngine.Types.Calrator
{
	#region Documents

	/// <summary>
	/// Represents a content item of type HomePage.
	/// </summary>
	public partial class HomePage : TreeNode
	{
		#region Constants

		/// <summary>
		/// Class name for the HomePage.
		/// </summary>
		public new const string CLASS_NAME = "Calrator.HomePage";
		/// <summary>
		/// Assigned only in the constructor, like the NotFound wrapper.
		/// </summary>
		private readonly HomePageFields mFields;

		#endregion

		#region Properties

		/// <summary>
		/// HomePageID, primary key.
		/// </summary>
		[DatabaseIDField]
		public int HomePageID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("HomePageID"), 0);
			}
			set
			{
				SetValue("HomePageID", value);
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
				return ValidationHelper.GetString(GetValue("Title"), "");
			}
			set
			{
				SetValue("Title", value);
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
				return ValidationHelper.GetString(GetValue("DocumentPageTitle"), "");
			}
			set
			{
				SetValue("DocumentPageTitle", value);
			}
		}


		/// <summary>
		/// DisallowIndexing.
		/// </summary>
		[DatabaseField]
		public bool DisallowIndexing
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("DisallowIndexing"), false);
			}
			set
			{
				SetValue("DisallowIndexing", value);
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
				return ValidationHelper.GetString(GetValue("DocumentPageDescription"), "");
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
				return ValidationHelper.GetString(GetValue("DocumentAlias"), "");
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
				return ValidationHelper.GetString(GetValue("DocumentUrlPath"), "");
			}
			set
			{
				SetValue("DocumentUrlPath", value);
			}
		}

		/// <summary>
		/// Provides fields of Calrator.HomePage.
		/// </summary>
		[RegisterProperty]
		public HomePageFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Creates an empty instance of the HomePage class.
		/// </summary>
		public HomePage() : base(CLASS_NAME)
		{
			// Same construction order as NotFound: the base class name is set first, then the
			// wrapper is bound to this node.
			mFields = new HomePageFields(this);
		}


		/// <summary>
		/// Provides fields of Calrator.HomePage.
		/// </summary>
		[RegisterAllProperties]
		public partial class HomePageFields : AbstractHierarchicalObject<HomePageFields>
		{
			/// <summary>
			/// The instance this fields object is wrapping.
			/// </summary>
			private readonly HomePage mInstance;

			public HomePageFields(HomePage instance)
			{
				// Stores the node. Every property below reads and writes through it.
				mInstance = instance;
			}

			/// <summary>
			/// HomePageID, primary key.
			/// </summary>
            public int ID
			{
				get
				{
					return mInstance.HomePageID;
				}
                set
                {
                    mInstance.HomePageID = value;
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
			/// DocumentPageTitle.
			/// </summary>
			public string DocumentPageTitle
			{
				get
				{
					// Maps the plain name to the suffixed DocumentPageTitle1 property.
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
					// Maps the plain name to the suffixed DocumentPageDescription1 property.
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
					// Maps the plain name to the suffixed DocumentUrlPath1 property.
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

	#endregion
}
namespace CMS.DocumentEngine.Types.Calrator
{
	#region Documents

	/// <summary>
	/// Represents a content item of type Article.
	/// </summary>
	public partial class Article : TreeNode
	{
		#region Constants

		/// <summary>
		/// Class name for the Article.
		/// </summary>
		public new const string CLASS_NAME = "Calrator.Article";
		/// <summary>
		/// Assigned only in the constructor, so Fields always returns this one wrapper.
		/// </summary>
		private readonly ArticleFields mFields;

		#endregion

		#region Properties

		/// <summary>
		/// ArticleID, primary key.
		/// </summary>
		[DatabaseIDField]
		public int ArticleID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ArticleID"), 0);
			}
			set
			{
				SetValue("ArticleID", value);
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
				return ValidationHelper.GetString(GetValue("Title"), "");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Content.
		/// </summary>
		[DatabaseField]
		public string Content
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Content"), "");
			}
			set
			{
				SetValue("Content", value);
			}
		}


		/// <summary>
		/// Image.
		/// </summary>
		[DatabaseField]
		public Guid Image
		{
			get
			{
				// Only the attachment GUID is stored here. Guid.Empty means no image is set, and
				// Fields.Image resolves the GUID to the attachment object.
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				SetValue("Image", value);
			}
		}


		/// <summary>
		/// TileHeadline.
		/// </summary>
		[DatabaseField]
		public string TileHeadline
		{
			get
			{
				return ValidationHelper.GetString(GetValue("TileHeadline"), "");
			}
			set
			{
				SetValue("TileHeadline", value);
			}
		}


		/// <summary>
		/// TilePerex.
		/// </summary>
		[DatabaseField]
		public string TilePerex
		{
			get
			{
				return ValidationHelper.GetString(GetValue("TilePerex"), "");
			}
			set
			{
				SetValue("TilePerex", value);
			}
		}


		/// <summary>
		/// ContentCulture.
		/// </summary>
		[DatabaseField]
		public string ContentCulture
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ContentCulture"), "");
			}
			set
			{
				SetValue("ContentCulture", value);
			}
		}


		/// <summary>
		/// CreationDate.
		/// </summary>
		[DatabaseField]
		public DateTime CreationDate
		{
			get
			{
				// When no CreationDate is stored, the getter returns a fixed value parsed from the
				// string literal, not the current time. If that literal cannot be parsed,
				// DateTimeHelper.ZERO_TIME is used instead.
				return ValidationHelper.GetDateTime(GetValue("CreationDate"), ValidationHelper.GetDateTime("6/18/2021", DateTimeHelper.ZERO_TIME));
			}
			set
			{
				SetValue("CreationDate", value);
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
				return ValidationHelper.GetString(GetValue("DocumentPageTitle"), "");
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
				return ValidationHelper.GetString(GetValue("DocumentPageDescription"), "");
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
				return ValidationHelper.GetString(GetValue("DocumentAlias"), "");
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
				return ValidationHelper.GetString(GetValue("DocumentUrlPath"), "");
			}
			set
			{
				SetValue("DocumentUrlPath", value);
			}
		}

		/// <summary>
		/// Provides fields of Calrator.Article.
		/// </summary>
		[RegisterProperty]
		public ArticleFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Creates an empty instance of the Article class.
		/// </summary>
		public Article() : base(CLASS_NAME)
		{
			// The wrapper is bound to this node, so its properties act on this node's values.
			mFields = new ArticleFields(this);
		}


		/// <summary>
		/// Provides fields of Calrator.Article.
		/// </summary>
		[RegisterAllProperties]
		public partial class ArticleFields : AbstractHierarchicalObject<ArticleFields>
		{
			/// <summary>
			/// The instance this fields object is wrapping.
			/// </summary>
			private readonly Article mInstance;

			public ArticleFields(Article instance)
			{
				// Stores the node. All properties, including DisallowIndexing, act on it.
				mInstance = instance;
			}

			/// <summary>
			/// ArticleID, primary key.
			/// </summary>
            public int ID
			{
				get
				{
					return mInstance.ArticleID;
				}
                set
                {
                    mInstance.ArticleID = value;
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
			/// Content.
			/// </summary>
			public string Content
			{
				get
				{
					return mInstance.Content;
				}
                set
                {
                    mInstance.Content = value;
                }
			}


			/// <summary>
			/// Image.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					// There is no setter. The attachment is looked up by the field name "Image",
					// and the stored value is changed through Article.Image, which holds only the
					// GUID.
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}


			/// <summary>
			/// TileHeadline.
			/// </summary>
			public string TileHeadline
			{
				get
				{
					return mInstance.TileHeadline;
				}
                set
                {
                    mInstance.TileHeadline = value;
                }
			}


			/// <summary>
			/// TilePerex.
			/// </summary>
			public string TilePerex
			{
				get
				{
					return mInstance.TilePerex;
				}
                set
                {
                    mInstance.TilePerex = value;
                }
			}


			/// <summary>
			/// ContentCulture.
			/// </summary>
			public string ContentCulture
			{
				get
				{
					return mInstance.ContentCulture;
				}
                set
                {
                    mInstance.ContentCulture = value;
                }
			}


			/// <summary>
			/// CreationDate.
			/// </summary>
			public DateTime CreationDate
			{
				get
				{
					// Returns the same fallback as Article.CreationDate when nothing is stored.
					return mInstance.CreationDate;
				}
                set
                {
                    mInstance.CreationDate = value;
                }
			}


			/// <summary>
			/// DisallowIndexing.
			/// </summary>
			[DatabaseField]
			public bool DisallowIndexing
			{
                get
                {
				    // Article has no DisallowIndexing property of its own, so this reads the
				    // column straight from the node. It uses the same false default as the other
				    // page types.
				    return ValidationHelper.GetBoolean(mInstance.GetValue("DisallowIndexing"), false);
                }
                set
                {
                    // Writes the column directly for the same reason. A value set here is what the
                    // getter above reads back.
                    mInstance.SetValue("DisallowIndexing", value);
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
					// Maps the plain name to the suffixed DocumentPageDescription1 property.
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

	#endregion
}
namespace CMS.DocumentEngine.Types.Calrator
{
	#region Documents

	/// <summary>
	/// Represents a content item of type RecipeIngredient.
	/// </summary>
	public partial class RecipeIngredient : TreeNode
	{
		#region Constants

		/// <summary>
		/// Class name for the RecipeIngredient.
		/// </summary>
		public new const string CLASS_NAME = "Calrator.RecipeIngredient";
		private readonly RecipeIngredientFields mFields;

		#endregion

		#region Properties

		/// <summary>
		/// RecipeIngredientID, primary key.
		/// </summary>
		[DatabaseIDField]
		public int RecipeIngredientID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("RecipeIngredientID"), 0);
			}
			set
			{
				SetValue("RecipeIngredientID", value);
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
				return ValidationHelper.GetString(GetValue("Title"), "");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Quantity.
		/// </summary>
		[DatabaseField]
		public string Quantity
		{
			get
			{
				// Quantity is free text. Nothing here parses or checks it as a number, and an
				// unset value reads as an empty string.
				return ValidationHelper.GetString(GetValue("Quantity"), "");
			}
			set
			{
				SetValue("Quantity", value);
			}
		}

		/// <summary>
		/// Provides fields of Calrator.RecipeIngredient.
		/// </summary>
		[RegisterProperty]
		public RecipeIngredientFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Creates an empty instance of the RecipeIngredient class.
		/// </summary>
		public RecipeIngredient() : base(CLASS_NAME)
		{
			// Same construction order as the other page types.
			mFields = new RecipeIngredientFields(this);
		}


		/// <summary>
		/// Provides fields of Calrator.RecipeIngredient.
		/// </summary>
		[RegisterAllProperties]
		public partial class RecipeIngredientFields : AbstractHierarchicalObject<RecipeIngredientFields>
		{
			/// <summary>
			/// The instance this fields object is wrapping.
			/// </summary>
			private readonly RecipeIngredient mInstance;

			public RecipeIngredientFields(RecipeIngredient instance)
			{
				// Stores the node. ID, Title and Quantity forward to it.
				mInstance = instance;
			}

			/// <summary>
			/// RecipeIngredientID, primary key.
			/// </summary>
            public int ID
			{
				get
				{
					return mInstance.RecipeIngredientID;
				}
                set
                {
                    mInstance.RecipeIngredientID = value;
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
			/// Quantity.
			/// </summary>
			public string Quantity
			{
				get
				{
					return mInstance.Quantity;
				}
                set
                {
                    mInstance.Quantity = value;
                }
			}
		}
		#endregion
	}

	#endregion
}
namespace CMS.DocumentEngine.Types.Calrator
{
	#region Documents

	/// <summary>
	/// Represents a content item of type RecipeHowTo.
	/// </summary>
	public partial class RecipeHowTo : TreeNode
	{
		#region Constants

		/// <summary>
		/// Class name for the RecipeHowTo.
		/// </summary>
		public new const string CLASS_NAME = "Calrator.RecipeHowTo";
		private readonly RecipeHowToFields mFields;

		#endregion

		#region Properties

		/// <summary>
		/// RecipeHowToID, primary key.
		/// </summary>
		[DatabaseIDField]
		public int RecipeHowToID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("RecipeHowToID"), 0);
			}
			set
			{
				SetValue("RecipeHowToID", value);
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
				return ValidationHelper.GetString(GetValue("Title"), "");
			}
			set
			{
				SetValue("Title", value);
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
				// An unset description reads as an empty string.
				return ValidationHelper.GetString(GetValue("Description"), "");
			}
			set
			{
				SetValue("Description", value);
			}
		}

		/// <summary>
		/// Provides fields of Calrator.RecipeHowTo.
		/// </summary>
		[RegisterProperty]
		public RecipeHowToFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Creates an empty instance of the RecipeHowTo class.
		/// </summary>
		public RecipeHowTo() : base(CLASS_NAME)
		{
			// Same construction order as the other page types.
			mFields = new RecipeHowToFields(this);
		}


		/// <summary>
		/// Provides fields of Calrator.RecipeHowTo.
		/// </summary>
		[RegisterAllProperties]
		public partial class RecipeHowToFields : AbstractHierarchicalObject<RecipeHowToFields>
		{
			/// <summary>
			/// The instance this fields object is wrapping.
			/// </summary>
			private readonly RecipeHowTo mInstance;

			public RecipeHowToFields(RecipeHowTo instance)
			{
				// Stores the node. ID, Title and Description forward to it.
				mInstance = instance;
			}

			/// <summary>
			/// RecipeHowToID, primary key.
			/// </summary>
            public int ID
			{
				get
				{
					return mInstance.RecipeHowToID;
				}
                set
                {
                    mInstance.RecipeHowToID = value;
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
		}
		#endregion
	}

	#endregion
}
