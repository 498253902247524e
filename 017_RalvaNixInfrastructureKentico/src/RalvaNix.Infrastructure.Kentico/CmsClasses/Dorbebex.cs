using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.DocumentEngine.Types.Dorbebex;
using System;
using System.Text;

#pragma warning disable 1591
namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type Dorbebex.Sector.
	/// </summary>
	public class Sector : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.Sector";

		private readonly SectorFields mFields;

	    /// <summary>
	    /// Gets or sets the value of the 'SectorID' field.
	    /// </summary>
	    [DatabaseIDField]
		public int SectorID
	    {
            get
            {
                return ValidationHelper.GetInteger(GetValue("SectorID"), 0);
            }
            set
            {
			    SetValue("SectorID", value);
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
		/// Gets or sets the value of the 'Text' field.
		/// </summary>
		[DatabaseField]
		public string Text
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Text"), @"");
			}
			set
			{
				SetValue("Text", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Image' field.
		/// </summary>
		[DatabaseField]
		public Guid Image
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				SetValue("Image", value);
			}
		}


		/// <summary>
		/// Provides access to all columns via IntelliSense.
		/// </summary>
		[RegisterProperty]
		public SectorFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion

		public Sector() : base(CLASS_NAME)
		{
		    mFields = new SectorFields(this);
		}

		#region "Column name constants"


		#endregion

		#region "Nested class providing access to  columns via IntelliSense"

		/// <summary>
		/// Provides access to  columns via IntelliSense.
		/// </summary>
		[RegisterAllProperties]
		public class SectorFields : Base.AbstractHierarchicalObject<SectorFields>
		{
			private readonly Sector mInstance;

			public SectorFields(Sector instance)
			{
				mInstance = instance;
			}


	         /// <summary>
	         /// Gets or sets the value of the 'SectorID' field.
	         /// </summary>
		     public int ID
	         {
	             get
	             {
	                  return mInstance.SectorID;
	             }
	             set
	             {
	                  mInstance.SectorID = value;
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
			/// Gets or sets the value of the 'Text' field.
			/// </summary>
			public string Text
			{
				get
				{
					return mInstance.Text;
				}
				set
				{
					mInstance.Text = value;
				}
			}


			/// <summary>
			/// Returns a <see cref="DocumentAttachment"/> object representing the field 'Image'.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
				    return mInstance.GetFieldDocumentAttachment("Image");
				}
			}
		}
		#endregion
	}
}
namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type Value.
	/// </summary>
	public class Value : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.Value";

		private readonly ValueFields mFields;

	    /// <summary>
	    /// Gets or sets the value of the 'ValueID' field.
	    /// </summary>
	    [DatabaseIDField]
		public int ValueID
	    {
            get
            {
                return ValidationHelper.GetInteger(GetValue("ValueID"), 0);
            }
            set
            {
			    SetValue("ValueID", value);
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
		/// Gets or sets the value of the 'Text' field.
		/// </summary>
		[DatabaseField]
		public string Text
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Text"), @"");
			}
			set
			{
				SetValue("Text", value);
			}
		}


		/// <summary>
		/// Provides access to all columns via IntelliSense.
		/// </summary>
		[RegisterProperty]
		public ValueFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion

		public Value() : base(CLASS_NAME)
		{
		    mFields = new ValueFields(this);
		}

		#region "Column name constants"


		#endregion

		#region "Nested class providing access to  columns via IntelliSense"

		/// <summary>
		/// Provides access to  columns via IntelliSense.
		/// </summary>
		[RegisterAllProperties]
		public class ValueFields : Base.AbstractHierarchicalObject<ValueFields>
		{
			private readonly Value mInstance;

			public ValueFields(Value instance)
			{
				mInstance = instance;
			}


	         /// <summary>
	         /// Gets or sets the value of the 'ValueID' field.
	         /// </summary>
		     public int ID
	         {
	             get
	             {
	                  return mInstance.ValueID;
	             }
	             set
	             {
	                  mInstance.ValueID = value;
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
			/// Gets or sets the value of the 'Text' field.
			/// </summary>
			public string Text
			{
				get
				{
					return mInstance.Text;
				}
				set
				{
					mInstance.Text = value;
				}
			}
		}
		#endregion
	}
}
namespace CMS.DocumentEngine.Types.Dorbebex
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
		public const string CLASS_NAME = "Dorbebex.Article";

		private readonly ArticleFields mFields;

	    /// <summary>
	    /// Gets or sets the value of the 'ArticleID' field.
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
		/// Gets or sets the value of the 'CategoryIds' field.
		/// </summary>
		[DatabaseField]
		public string CategoryIds
		{
			get
			{
				return ValidationHelper.GetString(GetValue("CategoryIds"), @"");
			}
			set
			{
				SetValue("CategoryIds", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Text' field.
		/// </summary>
		[DatabaseField]
		public string Text
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Text"), @"");
			}
			set
			{
				SetValue("Text", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'ReadingTime' field.
		/// </summary>
		[DatabaseField]
		public int ReadingTime
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ReadingTime"), 0);
			}
			set
			{
				SetValue("ReadingTime", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Image' field.
		/// </summary>
		[DatabaseField]
		public Guid Image
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				SetValue("Image", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'TeaserText' field.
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
		/// Gets or sets the value of the 'TeaserImage' field.
		/// </summary>
		[DatabaseField]
		public Guid TeaserImage
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("TeaserImage"), Guid.Empty);
			}
			set
			{
				SetValue("TeaserImage", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'RelatedProducts' field.
		/// </summary>
		[DatabaseField]
		public int RelatedProducts
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("RelatedProducts"), 0);
			}
			set
			{
				SetValue("RelatedProducts", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'RelatedProductCategories' field.
		/// </summary>
		[DatabaseField]
		public int RelatedProductCategories
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("RelatedProductCategories"), 0);
			}
			set
			{
				SetValue("RelatedProductCategories", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'RelatedArticles' field.
		/// </summary>
		[DatabaseField]
		public Guid RelatedArticles
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("RelatedArticles"), Guid.Empty);
			}
			set
			{
				SetValue("RelatedArticles", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'RelatedStores' field.
		/// </summary>
		[DatabaseField]
		public int RelatedStores
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("RelatedStores"), 0);
			}
			set
			{
				SetValue("RelatedStores", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'UseCustomUrlPath' field.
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
		/// Gets or sets the value of the 'DocumentAlias' field.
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
		/// Gets or sets the value of the 'DocumentUrlPath' field.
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
		/// Gets or sets the value of the 'DocumentPageTitle' field.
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
		/// Gets or sets the value of the 'DocumentPageDescription' field.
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
		/// Provides access to all columns via IntelliSense.
		/// </summary>
		[RegisterProperty]
		public ArticleFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion

		public Article() : base(CLASS_NAME)
		{
		    mFields = new ArticleFields(this);
		}

		#region "Column name constants"


		#endregion

		#region "Nested class providing access to  columns via IntelliSense"

		/// <summary>
		/// Provides access to  columns via IntelliSense.
		/// </summary>
		[RegisterAllProperties]
		public class ArticleFields : Base.AbstractHierarchicalObject<ArticleFields>
		{
			private readonly Article mInstance;

			public ArticleFields(Article instance)
			{
				mInstance = instance;
			}


	         /// <summary>
	         /// Gets or sets the value of the 'ArticleID' field.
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
			/// Gets or sets the value of the 'CategoryIds' field.
			/// </summary>
			public string CategoryIds
			{
				get
				{
					return mInstance.CategoryIds;
				}
				set
				{
					mInstance.CategoryIds = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Text' field.
			/// </summary>
			public string Text
			{
				get
				{
					return mInstance.Text;
				}
				set
				{
					mInstance.Text = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'ReadingTime' field.
			/// </summary>
			public int ReadingTime
			{
				get
				{
					return mInstance.ReadingTime;
				}
				set
				{
					mInstance.ReadingTime = value;
				}
			}


			/// <summary>
			/// Returns a <see cref="DocumentAttachment"/> object representing the field 'Image'.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
				    return mInstance.GetFieldDocumentAttachment("Image");
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'TeaserText' field.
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
			/// Returns a <see cref="DocumentAttachment"/> object representing the field 'TeaserImage'.
			/// </summary>
			public DocumentAttachment TeaserImage
			{
				get
				{
				    return mInstance.GetFieldDocumentAttachment("TeaserImage");
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'RelatedProducts' field.
			/// </summary>
			public int RelatedProducts
			{
				get
				{
					return mInstance.RelatedProducts;
				}
				set
				{
					mInstance.RelatedProducts = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'RelatedProductCategories' field.
			/// </summary>
			public int RelatedProductCategories
			{
				get
				{
					return mInstance.RelatedProductCategories;
				}
				set
				{
					mInstance.RelatedProductCategories = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'RelatedArticles' field.
			/// </summary>
			public Guid RelatedArticles
			{
				get
				{
					return mInstance.RelatedArticles;
				}
				set
				{
					mInstance.RelatedArticles = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'RelatedStores' field.
			/// </summary>
			public int RelatedStores
			{
				get
				{
					return mInstance.RelatedStores;
				}
				set
				{
					mInstance.RelatedStores = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'UseCustomUrlPath' field.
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
			/// Gets or sets the value of the 'DocumentAlias' field.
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
			/// Gets or sets the value of the 'DocumentUrlPath' field.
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


			/// <summary>
			/// Gets or sets the value of the 'DocumentPageTitle' field.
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
			/// Gets or sets the value of the 'DocumentPageDescription' field.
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
		}
		#endregion
	}
}
namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type RelatedArticles.
	/// </summary>
	public class RelatedArticles : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.RelatedArticles";

		private readonly RelatedArticlesFields mFields;

	    /// <summary>
	    /// Gets or sets the value of the 'RelatedArticlesID' field.
	    /// </summary>
	    [DatabaseIDField]
		public int RelatedArticlesID
	    {
            get
            {
                return ValidationHelper.GetInteger(GetValue("RelatedArticlesID"), 0);
            }
            set
            {
			    SetValue("RelatedArticlesID", value);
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
		/// Gets or sets the value of the 'Url' field.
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
		/// Gets or sets the value of the 'RelatedArticles' field.
		/// </summary>
		[DatabaseField]
		public Guid RelatedArticles1
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("RelatedArticles"), Guid.Empty);
			}
			set
			{
				SetValue("RelatedArticles", value);
			}
		}


		/// <summary>
		/// Provides access to all columns via IntelliSense.
		/// </summary>
		[RegisterProperty]
		public RelatedArticlesFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion

		public RelatedArticles() : base(CLASS_NAME)
		{
		    mFields = new RelatedArticlesFields(this);
		}

		#region "Column name constants"


		#endregion

		#region "Nested class providing access to  columns via IntelliSense"

		/// <summary>
		/// Provides access to  columns via IntelliSense.
		/// </summary>
		[RegisterAllProperties]
		public class RelatedArticlesFields : Base.AbstractHierarchicalObject<RelatedArticlesFields>
		{
			private readonly RelatedArticles mInstance;

			public RelatedArticlesFields(RelatedArticles instance)
			{
				mInstance = instance;
			}


	         /// <summary>
	         /// Gets or sets the value of the 'RelatedArticlesID' field.
	         /// </summary>
		     public int ID
	         {
	             get
	             {
	                  return mInstance.RelatedArticlesID;
	             }
	             set
	             {
	                  mInstance.RelatedArticlesID = value;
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
			/// Gets or sets the value of the 'Url' field.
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
			/// Gets or sets the value of the 'RelatedArticles' field.
			/// </summary>
			public Guid RelatedArticles
			{
				get
				{
					return mInstance.RelatedArticles1;
				}
				set
				{
					mInstance.RelatedArticles1 = value;
				}
			}
		}
		#endregion
	}
}
namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type HeroBanner.
	/// </summary>
	public class HeroBanner : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.HeroBanner";

		private readonly HeroBannerFields mFields;

	    /// <summary>
	    /// Gets or sets the value of the 'HeroBannerID' field.
	    /// </summary>
	    [DatabaseIDField]
		public int HeroBannerID
	    {
            get
            {
                return ValidationHelper.GetInteger(GetValue("HeroBannerID"), 0);
            }
            set
            {
			    SetValue("HeroBannerID", value);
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
		/// Gets or sets the value of the 'IsTitleDisplayed' field.
		/// </summary>
		[DatabaseField]
		public bool IsTitleDisplayed
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("IsTitleDisplayed"), true);
			}
			set
			{
				SetValue("IsTitleDisplayed", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Text' field.
		/// </summary>
		[DatabaseField]
		public string Text
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Text"), @"");
			}
			set
			{
				SetValue("Text", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Url' field.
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
		/// Gets or sets the value of the 'IsOpenedInNewWindow' field.
		/// </summary>
		[DatabaseField]
		public bool IsOpenedInNewWindow
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("IsOpenedInNewWindow"), false);
			}
			set
			{
				SetValue("IsOpenedInNewWindow", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'VideoId' field.
		/// </summary>
		[DatabaseField]
		public string VideoId
		{
			get
			{
				return ValidationHelper.GetString(GetValue("VideoId"), @"");
			}
			set
			{
				SetValue("VideoId", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'ImageMobile' field.
		/// </summary>
		[DatabaseField]
		public Guid ImageMobile
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImageMobile"), Guid.Empty);
			}
			set
			{
				SetValue("ImageMobile", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'ImageMobileHelp' field.
		/// </summary>
		public string ImageMobileHelp
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ImageMobileHelp"), @"At least 1252x640px or same aspect ratio.");
			}
			set
			{
				SetValue("ImageMobileHelp", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'ImagePhablet' field.
		/// </summary>
		[DatabaseField]
		public Guid ImagePhablet
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImagePhablet"), Guid.Empty);
			}
			set
			{
				SetValue("ImagePhablet", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'ImagePhabletHelp' field.
		/// </summary>
		public string ImagePhabletHelp
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ImagePhabletHelp"), @"At least 1440x640px or same aspect ratio.");
			}
			set
			{
				SetValue("ImagePhabletHelp", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'ImageTablet' field.
		/// </summary>
		[DatabaseField]
		public Guid ImageTablet
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImageTablet"), Guid.Empty);
			}
			set
			{
				SetValue("ImageTablet", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'ImageTabletHelp' field.
		/// </summary>
		public string ImageTabletHelp
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ImageTabletHelp"), @"At least 1984x780px or same aspect ratio.");
			}
			set
			{
				SetValue("ImageTabletHelp", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'ImageDesktop' field.
		/// </summary>
		[DatabaseField]
		public Guid ImageDesktop
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImageDesktop"), Guid.Empty);
			}
			set
			{
				SetValue("ImageDesktop", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'ImageDesktopHelp' field.
		/// </summary>
		public string ImageDesktopHelp
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ImageDesktopHelp"), @"At least 3840x970px (Northmill 3840x1322px) or same aspect ratio.");
			}
			set
			{
				SetValue("ImageDesktopHelp", value);
			}
		}


		/// <summary>
		/// Provides access to all columns via IntelliSense.
		/// </summary>
		[RegisterProperty]
		public HeroBannerFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion

		public HeroBanner() : base(CLASS_NAME)
		{
		    mFields = new HeroBannerFields(this);
		}

		#region "Column name constants"


		#endregion

		#region "Nested class providing access to  columns via IntelliSense"

		/// <summary>
		/// Provides access to  columns via IntelliSense.
		/// </summary>
		[RegisterAllProperties]
		public class HeroBannerFields : Base.AbstractHierarchicalObject<HeroBannerFields>
		{
			private readonly HeroBanner mInstance;

			public HeroBannerFields(HeroBanner instance)
			{
				mInstance = instance;
			}


	         /// <summary>
	         /// Gets or sets the value of the 'HeroBannerID' field.
	         /// </summary>
		     public int ID
	         {
	             get
	             {
	                  return mInstance.HeroBannerID;
	             }
	             set
	             {
	                  mInstance.HeroBannerID = value;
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
			/// Gets or sets the value of the 'IsTitleDisplayed' field.
			/// </summary>
			public bool IsTitleDisplayed
			{
				get
				{
					return mInstance.IsTitleDisplayed;
				}
				set
				{
					mInstance.IsTitleDisplayed = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Text' field.
			/// </summary>
			public string Text
			{
				get
				{
					return mInstance.Text;
				}
				set
				{
					mInstance.Text = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Url' field.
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
			/// Gets or sets the value of the 'IsOpenedInNewWindow' field.
			/// </summary>
			public bool IsOpenedInNewWindow
			{
				get
				{
					return mInstance.IsOpenedInNewWindow;
				}
				set
				{
					mInstance.IsOpenedInNewWindow = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'VideoId' field.
			/// </summary>
			public string VideoId
			{
				get
				{
					return mInstance.VideoId;
				}
				set
				{
					mInstance.VideoId = value;
				}
			}


			/// <summary>
			/// Returns a <see cref="DocumentAttachment"/> object representing the field 'ImageMobile'.
			/// </summary>
			public DocumentAttachment ImageMobile
			{
				get
				{
				    return mInstance.GetFieldDocumentAttachment("ImageMobile");
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'ImageMobileHelp' field.
			/// </summary>
			public string ImageMobileHelp
			{
				get
				{
					return mInstance.ImageMobileHelp;
				}
				set
				{
					mInstance.ImageMobileHelp = value;
				}
			}


			/// <summary>
			/// Returns a <see cref="DocumentAttachment"/> object representing the field 'ImagePhablet'.
			/// </summary>
			public DocumentAttachment ImagePhablet
			{
				get
				{
				    return mInstance.GetFieldDocumentAttachment("ImagePhablet");
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'ImagePhabletHelp' field.
			/// </summary>
			public string ImagePhabletHelp
			{
				get
				{
					return mInstance.ImagePhabletHelp;
				}
				set
				{
					mInstance.ImagePhabletHelp = value;
				}
			}


			/// <summary>
			/// Returns a <see cref="DocumentAttachment"/> object representing the field 'ImageTablet'.
			/// </summary>
			public DocumentAttachment ImageTablet
			{
				get
				{
				    return mInstance.GetFieldDocumentAttachment("ImageTablet");
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'ImageTabletHelp' field.
			/// </summary>
			public string ImageTabletHelp
			{
				get
				{
					return mInstance.ImageTabletHelp;
				}
				set
				{
					mInstance.ImageTabletHelp = value;
				}
			}


			/// <summary>
			/// Returns a <see cref="DocumentAttachment"/> object representing the field 'ImageDesktop'.
			/// </summary>
			public DocumentAttachment ImageDesktop
			{
				get
				{
				    return mInstance.GetFieldDocumentAttachment("ImageDesktop");
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'ImageDesktopHelp' field.
			/// </summary>
			public string ImageDesktopHelp
			{
				get
				{
					return mInstance.ImageDesktopHelp;
				}
				set
				{
					mInstance.ImageDesktopHelp = value;
				}
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
