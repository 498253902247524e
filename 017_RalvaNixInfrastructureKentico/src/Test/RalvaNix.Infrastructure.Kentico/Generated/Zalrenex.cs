using System;

using CMS;
using CMS.Base;
using CMS.ContactManagement;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.Zalrenex;
using CMS.EventLog;
using CMS.Helpers;
using CMS.MediaLibrary;


namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type ProductNavigationTile.
	/// </summary>
	public class ProductNavigationTile : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.ProductNavigationTile";

		/// <summary>
		/// The instance of the class that provides extended API for working with ProductNavigationTile fields.
		/// </summary>
		private readonly ProductNavigationTileFields mFields;

		#endregion

		#region "Properties"

		/// <summary>
		/// ProductNavigationTile ID.
		/// </summary>
		[DatabaseIDField]
		public int ProductNavigationTileID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductNavigationTileID"), 0);
			}
			set
			{
				SetValue("ProductNavigationTileID", value);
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
		/// Image.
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
		/// Perex.
		/// </summary>
		[DatabaseField]
		public string Perex
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Perex"), @"");
			}
			set
			{
				SetValue("Perex", value);
			}
		}


		/// <summary>
		/// Provides fields of the Zalrenex.ProductNavigationTile content item.
		/// </summary>
		[RegisterProperty]
		public ProductNavigationTileFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Provides access to all available fields.
		/// </summary>
		[RegisterAllProperties]
		public class ProductNavigationTileFields : AbstractHierarchicalObject<ProductNavigationTileFields>
		{
			/// <summary>
			/// The instance of the class that provides extended API for working with ProductNavigationTile fields.
			/// </summary>
			private readonly ProductNavigationTile mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="ProductNavigationTileFields" /> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the class that provides extended API for working with ProductNavigationTile fields.</param>
			public ProductNavigationTileFields(ProductNavigationTile instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// ProductNavigationTile ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.ProductNavigationTileID;
				}
				set
				{
					mInstance.ProductNavigationTileID = value;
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
			/// Image.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}
			
			
			/// <summary>
			/// Perex.
			/// </summary>
			public string Perex
			{
				get
				{
					return mInstance.Perex;
				}
				set
				{
					mInstance.Perex = value;
				}
			}
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="ProductNavigationTile" /> class.
		/// </summary>
		public ProductNavigationTile()
			: base(CLASS_NAME)
		{
			mFields = new ProductNavigationTileFields(this);
		}

		#endregion
	}
}
namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type ProductNavigation.
	/// </summary>
	public class ProductNavigation : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.ProductNavigation";

		/// <summary>
		/// The instance of the class that provides extended API for working with ProductNavigation fields.
		/// </summary>
		private readonly ProductNavigationFields mFields;

		#endregion

		#region "Properties"

		/// <summary>
		/// Product navigation ID.
		/// </summary>
		[DatabaseIDField]
		public int ProductNavigationID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductNavigationID"), 0);
			}
			set
			{
				SetValue("ProductNavigationID", value);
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
		/// Catalogue file.
		/// </summary>
		[DatabaseField]
		public Guid CatalogueFile
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("CatalogueFile"), Guid.Empty);
			}
			set
			{
				SetValue("CatalogueFile", value);
			}
		}


		/// <summary>
		/// Provides fields of the Zalrenex.ProductNavigation content item.
		/// </summary>
		[RegisterProperty]
		public ProductNavigationFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Provides access to all available fields.
		/// </summary>
		[RegisterAllProperties]
		public class ProductNavigationFields : AbstractHierarchicalObject<ProductNavigationFields>
		{
			/// <summary>
			/// The instance of the class that provides extended API for working with ProductNavigation fields.
			/// </summary>
			private readonly ProductNavigation mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="ProductNavigationFields" /> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the class that provides extended API for working with ProductNavigation fields.</param>
			public ProductNavigationFields(ProductNavigation instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Product navigation ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.ProductNavigationID;
				}
				set
				{
					mInstance.ProductNavigationID = value;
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
			/// Catalogue file.
			/// </summary>
			public DocumentAttachment CatalogueFile
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("CatalogueFile");
				}
			}
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="ProductNavigation" /> class.
		/// </summary>
		public ProductNavigation()
			: base(CLASS_NAME)
		{
			mFields = new ProductNavigationFields(this);
		}

		#endregion
	}
}
namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type LanguageSwitcher.
	/// </summary>
	public class LanguageSwitcher : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.LanguageSwitcher";

		/// <summary>
		/// The instance of the class that provides extended API for working with LanguageSwitcher fields.
		/// </summary>
		private readonly LanguageSwitcherFields mFields;

		#endregion

		#region "Properties"

		/// <summary>
		/// LanguageSwitcher ID.
		/// </summary>
		[DatabaseIDField]
		public int LanguageSwitcherID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("LanguageSwitcherID"), 0);
			}
			set
			{
				SetValue("LanguageSwitcherID", value);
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
		/// Provides fields of the Zalrenex.LanguageSwitcher content item.
		/// </summary>
		[RegisterProperty]
		public LanguageSwitcherFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Provides access to all available fields.
		/// </summary>
		[RegisterAllProperties]
		public class LanguageSwitcherFields : AbstractHierarchicalObject<LanguageSwitcherFields>
		{
			/// <summary>
			/// The instance of the class that provides extended API for working with LanguageSwitcher fields.
			/// </summary>
			private readonly LanguageSwitcher mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="LanguageSwitcherFields" /> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the class that provides extended API for working with LanguageSwitcher fields.</param>
			public LanguageSwitcherFields(LanguageSwitcher instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// LanguageSwitcher ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.LanguageSwitcherID;
				}
				set
				{
					mInstance.LanguageSwitcherID = value;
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
			
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="LanguageSwitcher" /> class.
		/// </summary>
		public LanguageSwitcher()
			: base(CLASS_NAME)
		{
			mFields = new LanguageSwitcherFields(this);
		}

		#endregion
	}
}
namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type LanguageSwitcherItem.
	/// </summary>
	public class LanguageSwitcherItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.LanguageSwitcherItem";

		/// <summary>
		/// The instance of the class that provides extended API for working with LanguageSwitcherItem fields.
		/// </summary>
		private readonly LanguageSwitcherItemFields mFields;

		#endregion

		#region "Properties"

		/// <summary>
		/// Navigation ID.
		/// </summary>
		[DatabaseIDField]
		public int LanguageSwitcherItemID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("LanguageSwitcherItemID"), 0);
			}
			set
			{
				SetValue("LanguageSwitcherItemID", value);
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
		/// Content culture.
		/// </summary>
		[DatabaseField]
		public string ContentCulture
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ContentCulture"), @"");
			}
			set
			{
				SetValue("ContentCulture", value);
			}
		}


		/// <summary>
		/// Flag.
		/// </summary>
		[DatabaseField]
		public string Flag
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Flag"), @"");
			}
			set
			{
				SetValue("Flag", value);
			}
		}


		/// <summary>
		/// Tag manager code.
		/// </summary>
		[DatabaseField]
		public string GtmCode
		{
			get
			{
				return ValidationHelper.GetString(GetValue("GtmCode"), @"");
			}
			set
			{
				SetValue("GtmCode", value);
			}
		}


		/// <summary>
		/// Provides fields of the Zalrenex.LanguageSwitcherItem content item.
		/// </summary>
		[RegisterProperty]
		public LanguageSwitcherItemFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Provides access to all available fields.
		/// </summary>
		[RegisterAllProperties]
		public class LanguageSwitcherItemFields : AbstractHierarchicalObject<LanguageSwitcherItemFields>
		{
			/// <summary>
			/// The instance of the class that provides extended API for working with LanguageSwitcherItem fields.
			/// </summary>
			private readonly LanguageSwitcherItem mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="LanguageSwitcherItemFields" /> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the class that provides extended API for working with LanguageSwitcherItem fields.</param>
			public LanguageSwitcherItemFields(LanguageSwitcherItem instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Navigation ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.LanguageSwitcherItemID;
				}
				set
				{
					mInstance.LanguageSwitcherItemID = value;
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
			/// Content culture.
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
			/// Flag.
			/// </summary>
			public string Flag
			{
				get
				{
					return mInstance.Flag;
				}
				set
				{
					mInstance.Flag = value;
				}
			}
			
			
			/// <summary>
			/// Tag manager code.
			/// </summary>
			public string GtmCode
			{
				get
				{
					return mInstance.GtmCode;
				}
				set
				{
					mInstance.GtmCode = value;
				}
			}
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="LanguageSwitcherItem" /> class.
		/// </summary>
		public LanguageSwitcherItem()
			: base(CLASS_NAME)
		{
			mFields = new LanguageSwitcherItemFields(this);
		}

		#endregion
	}
}
namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type Navigation.
	/// </summary>
	public class Navigation : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.Navigation";

		/// <summary>
		/// The instance of the class that provides extended API for working with Navigation fields.
		/// </summary>
		private readonly NavigationFields mFields;

		#endregion

		#region "Properties"

		/// <summary>
		/// Navigation ID.
		/// </summary>
		[DatabaseIDField]
		public int NavigationID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("NavigationID"), 0);
			}
			set
			{
				SetValue("NavigationID", value);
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
		/// Provides fields of the Zalrenex.Navigation content item.
		/// </summary>
		[RegisterProperty]
		public NavigationFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Provides access to all available fields.
		/// </summary>
		[RegisterAllProperties]
		public class NavigationFields : AbstractHierarchicalObject<NavigationFields>
		{
			/// <summary>
			/// The instance of the class that provides extended API for working with Navigation fields.
			/// </summary>
			private readonly Navigation mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="NavigationFields" /> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the class that provides extended API for working with Navigation fields.</param>
			public NavigationFields(Navigation instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Navigation ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.NavigationID;
				}
				set
				{
					mInstance.NavigationID = value;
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
			
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="Navigation" /> class.
		/// </summary>
		public Navigation()
			: base(CLASS_NAME)
		{
			mFields = new NavigationFields(this);
		}

		#endregion
	}
}
namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type NavigationItem.
	/// </summary>
	public class NavigationItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.NavigationItem";

		/// <summary>
		/// The instance of the class that provides extended API for working with NavigationItem fields.
		/// </summary>
		private readonly NavigationItemFields mFields;

		#endregion

		#region "Properties"

		/// <summary>
		/// Navigation ID.
		/// </summary>
		[DatabaseIDField]
		public int NavigationItemID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("NavigationItemID"), 0);
			}
			set
			{
				SetValue("NavigationItemID", value);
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
		/// Open in new window.
		/// </summary>
		[DatabaseField]
		public string Target
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Target"), @"_self");
			}
			set
			{
				SetValue("Target", value);
			}
		}


		/// <summary>
		/// Provides fields of the Zalrenex.NavigationItem content item.
		/// </summary>
		[RegisterProperty]
		public NavigationItemFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Provides access to all available fields.
		/// </summary>
		[RegisterAllProperties]
		public class NavigationItemFields : AbstractHierarchicalObject<NavigationItemFields>
		{
			/// <summary>
			/// The instance of the class that provides extended API for working with NavigationItem fields.
			/// </summary>
			private readonly NavigationItem mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="NavigationItemFields" /> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the class that provides extended API for working with NavigationItem fields.</param>
			public NavigationItemFields(NavigationItem instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Navigation ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.NavigationItemID;
				}
				set
				{
					mInstance.NavigationItemID = value;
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
			/// Open in new window.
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
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="NavigationItem" /> class.
		/// </summary>
		public NavigationItem()
			: base(CLASS_NAME)
		{
			mFields = new NavigationItemFields(this);
		}

		#endregion
	}
}
namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type HomePage.
	/// </summary>
	public class HomePage : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.HomePage";

		/// <summary>
		/// The instance of the class that provides extended API for working with HomePage fields.
		/// </summary>
		private readonly HomePageFields mFields;

		#endregion

		#region "Properties"

		/// <summary>
		/// Home Page ID.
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
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Page title.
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
		/// Meta description.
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
		/// Custom page URL.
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
		/// Page URL.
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
		/// Custom URL.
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
		/// Provides fields of the Zalrenex.HomePage content item.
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
		/// Provides access to all available fields.
		/// </summary>
		[RegisterAllProperties]
		public class HomePageFields : AbstractHierarchicalObject<HomePageFields>
		{
			/// <summary>
			/// The instance of the class that provides extended API for working with HomePage fields.
			/// </summary>
			private readonly HomePage mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="HomePageFields" /> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the class that provides extended API for working with HomePage fields.</param>
			public HomePageFields(HomePage instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Home Page ID.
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
			/// Page title.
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
			/// Meta description.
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
			/// Custom page URL.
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
			/// Page URL.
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
			/// Custom URL.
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


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="HomePage" /> class.
		/// </summary>
		public HomePage()
			: base(CLASS_NAME)
		{
			mFields = new HomePageFields(this);
		}

		#endregion
	}
}
namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type Footer.
	/// </summary>
	public class Footer : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.Footer";

		/// <summary>
		/// The instance of the class that provides extended API for working with Footer fields.
		/// </summary>
		private readonly FooterFields mFields;

		#endregion

		#region "Properties"

		/// <summary>
		/// Footer ID.
		/// </summary>
		[DatabaseIDField]
		public int FooterID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("FooterID"), 0);
			}
			set
			{
				SetValue("FooterID", value);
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
		/// Contact us title.
		/// </summary>
		[DatabaseField]
		public string ContactUsTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ContactUsTitle"), @"");
			}
			set
			{
				SetValue("ContactUsTitle", value);
			}
		}


		/// <summary>
		/// Contact us button text.
		/// </summary>
		[DatabaseField]
		public string ContactUsButtonText
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ContactUsButtonText"), @"");
			}
			set
			{
				SetValue("ContactUsButtonText", value);
			}
		}


		/// <summary>
		/// Contact us button URL.
		/// </summary>
		[DatabaseField]
		public string ContactUsButtonUrl
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ContactUsButtonUrl"), @"");
			}
			set
			{
				SetValue("ContactUsButtonUrl", value);
			}
		}


		/// <summary>
		/// Group site url.
		/// </summary>
		[DatabaseField]
		public string GroupSiteUrl
		{
			get
			{
				return ValidationHelper.GetString(GetValue("GroupSiteUrl"), @"");
			}
			set
			{
				SetValue("GroupSiteUrl", value);
			}
		}


		/// <summary>
		/// Show newsletter.
		/// </summary>
		[DatabaseField]
		public bool ShowNewsletter
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("ShowNewsletter"), true);
			}
			set
			{
				SetValue("ShowNewsletter", value);
			}
		}


		/// <summary>
		/// Provides fields of the Zalrenex.Footer content item.
		/// </summary>
		[RegisterProperty]
		public FooterFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Provides access to all available fields.
		/// </summary>
		[RegisterAllProperties]
		public class FooterFields : AbstractHierarchicalObject<FooterFields>
		{
			/// <summary>
			/// The instance of the class that provides extended API for working with Footer fields.
			/// </summary>
			private readonly Footer mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="FooterFields" /> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the class that provides extended API for working with Footer fields.</param>
			public FooterFields(Footer instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Footer ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.FooterID;
				}
				set
				{
					mInstance.FooterID = value;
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
			/// Contact us title.
			/// </summary>
			public string ContactUsTitle
			{
				get
				{
					return mInstance.ContactUsTitle;
				}
				set
				{
					mInstance.ContactUsTitle = value;
				}
			}
			
			
			/// <summary>
			/// Contact us button text.
			/// </summary>
			public string ContactUsButtonText
			{
				get
				{
					return mInstance.ContactUsButtonText;
				}
				set
				{
					mInstance.ContactUsButtonText = value;
				}
			}
			
			
			/// <summary>
			/// Contact us button URL.
			/// </summary>
			public string ContactUsButtonUrl
			{
				get
				{
					return mInstance.ContactUsButtonUrl;
				}
				set
				{
					mInstance.ContactUsButtonUrl = value;
				}
			}
			
			
			/// <summary>
			/// Group site url.
			/// </summary>
			public string GroupSiteUrl
			{
				get
				{
					return mInstance.GroupSiteUrl;
				}
				set
				{
					mInstance.GroupSiteUrl = value;
				}
			}
			
			
			/// <summary>
			/// Show newsletter.
			/// </summary>
			public bool ShowNewsletter
			{
				get
				{
					return mInstance.ShowNewsletter;
				}
				set
				{
					mInstance.ShowNewsletter = value;
				}
			}
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="Footer" /> class.
		/// </summary>
		public Footer()
			: base(CLASS_NAME)
		{
			mFields = new FooterFields(this);
		}

		#endregion
	}
}
namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type FooterInfoLink.
	/// </summary>
	public class FooterInfoLink : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.FooterInfoLink";

		/// <summary>
		/// The instance of the class that provides extended API for working with FooterInfoLink fields.
		/// </summary>
		private readonly FooterInfoLinkFields mFields;

		#endregion

		#region "Properties"

		/// <summary>
		/// Footer info link ID.
		/// </summary>
		[DatabaseIDField]
		public int FooterInfoLinkID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("FooterInfoLinkID"), 0);
			}
			set
			{
				SetValue("FooterInfoLinkID", value);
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
		/// Target.
		/// </summary>
		[DatabaseField]
		public string Target
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Target"), @"_self");
			}
			set
			{
				SetValue("Target", value);
			}
		}


		/// <summary>
		/// Provides fields of the Zalrenex.FooterInfoLink content item.
		/// </summary>
		[RegisterProperty]
		public FooterInfoLinkFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Provides access to all available fields.
		/// </summary>
		[RegisterAllProperties]
		public class FooterInfoLinkFields : AbstractHierarchicalObject<FooterInfoLinkFields>
		{
			/// <summary>
			/// The instance of the class that provides extended API for working with FooterInfoLink fields.
			/// </summary>
			private readonly FooterInfoLink mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="FooterInfoLinkFields" /> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the class that provides extended API for working with FooterInfoLink fields.</param>
			public FooterInfoLinkFields(FooterInfoLink instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Footer info link ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.FooterInfoLinkID;
				}
				set
				{
					mInstance.FooterInfoLinkID = value;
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
			/// Target.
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
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="FooterInfoLink" /> class.
		/// </summary>
		public FooterInfoLink()
			: base(CLASS_NAME)
		{
			mFields = new FooterInfoLinkFields(this);
		}

		#endregion
	}
}
namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type FooterLink.
	/// </summary>
	public class FooterLink : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.FooterLink";

		/// <summary>
		/// The instance of the class that provides extended API for working with FooterLink fields.
		/// </summary>
		private readonly FooterLinkFields mFields;

		#endregion

		#region "Properties"

		/// <summary>
		/// Footer link ID.
		/// </summary>
		[DatabaseIDField]
		public int FooterLinkID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("FooterLinkID"), 0);
			}
			set
			{
				SetValue("FooterLinkID", value);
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
		/// Target.
		/// </summary>
		[DatabaseField]
		public string Target
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Target"), @"_self");
			}
			set
			{
				SetValue("Target", value);
			}
		}


		/// <summary>
		/// Provides fields of the Zalrenex.FooterLink content item.
		/// </summary>
		[RegisterProperty]
		public FooterLinkFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Provides access to all available fields.
		/// </summary>
		[RegisterAllProperties]
		public class FooterLinkFields : AbstractHierarchicalObject<FooterLinkFields>
		{
			/// <summary>
			/// The instance of the class that provides extended API for working with FooterLink fields.
			/// </summary>
			private readonly FooterLink mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="FooterLinkFields" /> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the class that provides extended API for working with FooterLink fields.</param>
			public FooterLinkFields(FooterLink instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Footer link ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.FooterLinkID;
				}
				set
				{
					mInstance.FooterLinkID = value;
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
			/// Target.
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
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="FooterLink" /> class.
		/// </summary>
		public FooterLink()
			: base(CLASS_NAME)
		{
			mFields = new FooterLinkFields(this);
		}

		#endregion
	}
}
