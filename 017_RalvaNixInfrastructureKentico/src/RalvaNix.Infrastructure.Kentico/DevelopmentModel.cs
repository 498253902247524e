using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using CMS.Helpers;

[assembly: RegisterDocumentType(CMS.DocumentEngine.Types.RalvaNix.ProductionFacilitiesItem.CLASS_NAME, typeof(CMS.DocumentEngine.Types.RalvaNix.ProductionFacilitiesItem))]
[assembly: RegisterDocumentType(CMS.DocumentEngine.Types.RalvaNix.RobotsTxt.CLASS_NAME, typeof(CMS.DocumentEngine.Types.RalvaNix.RobotsTxt))]
[assembly: RegisterDocumentType(CMS.DocumentEngine.Types.RalvaNix.Services.CLASS_NAME, typeof(CMS.DocumentEngine.Types.RalvaNix.Services))]
[assembly: RegisterDocumentType(CMS.DocumentEngine.Types.RalvaNix.ServicesItem.CLASS_NAME, typeof(CMS.DocumentEngine.Types.RalvaNix.ServicesItem))]
[assembly: RegisterDocumentType(CMS.DocumentEngine.Types.RalvaNix.Slider.CLASS_NAME, typeof(CMS.DocumentEngine.Types.RalvaNix.Slider))]

namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type ProductionFacilitiesItem.
	/// </summary>
	public class ProductionFacilitiesItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>		
		public const string CLASS_NAME = "RalvaNix.ProductionFacilitiesItem";


		private readonly ProductionFacilitiesItemFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// ProductionFacilitiesItem ID.
		/// </summary>
		[DatabaseIDField]
		public int ProductionFacilitiesItemID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductionFacilitiesItemID"), 0);
			}
			set
			{
				SetValue("ProductionFacilitiesItemID", value);
			}
		}


		/// <summary>
		/// Title (Type: Unlimited text).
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
		/// TitleImage (Type: File).
		/// </summary>
		[DatabaseField]
		public Guid TitleImage
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("TitleImage"), Guid.Empty);
			}
			set
			{
				SetValue("TitleImage", value);
			}
		}


		/// <summary>
		/// Text (Type: Unlimited text).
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
		/// ImageShape (Type: Text, 100 characters).
		/// </summary>
		[DatabaseField]
		public string ImageShape
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ImageShape"), @"");
			}
			set
			{
				SetValue("ImageShape", value);
			}
		}


		/// <summary>
		/// Image (Type: File).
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
		/// Layout (Type: Text, 100 characters).
		/// </summary>
		[DatabaseField]
		public string Layout
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Layout"), @"");
			}
			set
			{
				SetValue("Layout", value);
			}
		}


		/// <summary>
		/// HasOffsetLeft (Type: Boolean).
		/// </summary>
		[DatabaseField]
		public bool HasOffsetLeft
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("HasOffsetLeft"), false);
			}
			set
			{
				SetValue("HasOffsetLeft", value);
			}
		}


		/// <summary>
		/// PrimaryLinkTitle (Type: Unlimited text).
		/// </summary>
		[DatabaseField]
		public string PrimaryLinkTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("PrimaryLinkTitle"), @"");
			}
			set
			{
				SetValue("PrimaryLinkTitle", value);
			}
		}


		/// <summary>
		/// PrimaryLinkUrl (Type: Unlimited text).
		/// </summary>
		[DatabaseField]
		public string PrimaryLinkUrl
		{
			get
			{
				return ValidationHelper.GetString(GetValue("PrimaryLinkUrl"), @"");
			}
			set
			{
				SetValue("PrimaryLinkUrl", value);
			}
		}


		/// <summary>
		/// PrimaryLinkTarget (Type: Unlimited text).
		/// </summary>
		[DatabaseField]
		public string PrimaryLinkTarget
		{
			get
			{
				return ValidationHelper.GetString(GetValue("PrimaryLinkTarget"), @"_self");
			}
			set
			{
				SetValue("PrimaryLinkTarget", value);
			}
		}


		/// <summary>
		/// PrimaryLinkIcon (Type: Unlimited text).
		/// </summary>
		[DatabaseField]
		public string PrimaryLinkIcon
		{
			get
			{
				return ValidationHelper.GetString(GetValue("PrimaryLinkIcon"), @"");
			}
			set
			{
				SetValue("PrimaryLinkIcon", value);
			}
		}


		/// <summary>
		/// PrimaryLinkTheme (Type: Unlimited text).
		/// </summary>
		[DatabaseField]
		public string PrimaryLinkTheme
		{
			get
			{
				return ValidationHelper.GetString(GetValue("PrimaryLinkTheme"), @"link");
			}
			set
			{
				SetValue("PrimaryLinkTheme", value);
			}
		}


		/// <summary>
		/// SecondaryLinkTitle (Type: Unlimited text).
		/// </summary>
		[DatabaseField]
		public string SecondaryLinkTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SecondaryLinkTitle"), @"");
			}
			set
			{
				SetValue("SecondaryLinkTitle", value);
			}
		}


		/// <summary>
		/// SecondaryLinkUrl (Type: Unlimited text).
		/// </summary>
		[DatabaseField]
		public string SecondaryLinkUrl
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SecondaryLinkUrl"), @"");
			}
			set
			{
				SetValue("SecondaryLinkUrl", value);
			}
		}


		/// <summary>
		/// SecondaryLinkTarget (Type: Unlimited text).
		/// </summary>
		[DatabaseField]
		public string SecondaryLinkTarget
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SecondaryLinkTarget"), @"");
			}
			set
			{
				SetValue("SecondaryLinkTarget", value);
			}
		}


		/// <summary>
		/// SecondaryLinkIcon (Type: Unlimited text).
		/// </summary>
		[DatabaseField]
		public string SecondaryLinkIcon
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SecondaryLinkIcon"), @"");
			}
			set
			{
				SetValue("SecondaryLinkIcon", value);
			}
		}


		/// <summary>
		/// SecondaryLinkTheme (Type: Unlimited text).
		/// </summary>
		[DatabaseField]
		public string SecondaryLinkTheme
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SecondaryLinkTheme"), @"");
			}
			set
			{
				SetValue("SecondaryLinkTheme", value);
			}
		}


		/// <summary>
		/// Attachments1 (Type: Files).
		/// </summary>
		[DatabaseField]
		public string Attachments1
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Attachments"), @"");
			}
			set
			{
				SetValue("Attachments", value);
			}
		}


		/// <summary>
		/// Provides access to the document's strongly typed fields and methods.
		/// </summary>
		[RegisterProperty]
		public ProductionFacilitiesItemFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		public ProductionFacilitiesItem()
			: base(CLASS_NAME)
		{
			mFields = new ProductionFacilitiesItemFields(this);
		}

		#endregion


		#region "Nested types"

		/// <summary>
		/// Provides strongly typed access to the document fields.
		/// </summary>
		[RegisterAllProperties]
		public class ProductionFacilitiesItemFields : AbstractHierarchicalObject<ProductionFacilitiesItemFields>
		{
			private readonly ProductionFacilitiesItem mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="ProductionFacilitiesItemFields" /> class used to create typed field initializers for document. NOTE: This constructor is used only internally by the API.
			/// </summary>
			public ProductionFacilitiesItemFields(ProductionFacilitiesItem instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// ProductionFacilitiesItem ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.ProductionFacilitiesItemID;
				}
				set
				{
					mInstance.ProductionFacilitiesItemID = value;
				}
			}


			/// <summary>
			/// Title (Type: Unlimited text).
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
			/// TitleImage (Type: File).
			/// </summary>
			public DocumentAttachment TitleImage
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("TitleImage");
				}
			}


			/// <summary>
			/// Text (Type: Unlimited text).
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
			/// ImageShape (Type: Text, 100 characters).
			/// </summary>
			public string ImageShape
			{
				get
				{
					return mInstance.ImageShape;
				}
				set
				{
					mInstance.ImageShape = value;
				}
			}


			/// <summary>
			/// Image (Type: File).
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}


			/// <summary>
			/// Layout (Type: Text, 100 characters).
			/// </summary>
			public string Layout
			{
				get
				{
					return mInstance.Layout;
				}
				set
				{
					mInstance.Layout = value;
				}
			}


			/// <summary>
			/// HasOffsetLeft (Type: Boolean).
			/// </summary>
			public bool HasOffsetLeft
			{
				get
				{
					return mInstance.HasOffsetLeft;
				}
				set
				{
					mInstance.HasOffsetLeft = value;
				}
			}


			/// <summary>
			/// PrimaryLinkTitle (Type: Unlimited text).
			/// </summary>
			public string PrimaryLinkTitle
			{
				get
				{
					return mInstance.PrimaryLinkTitle;
				}
				set
				{
					mInstance.PrimaryLinkTitle = value;
				}
			}


			/// <summary>
			/// PrimaryLinkUrl (Type: Unlimited text).
			/// </summary>
			public string PrimaryLinkUrl
			{
				get
				{
					return mInstance.PrimaryLinkUrl;
				}
				set
				{
					mInstance.PrimaryLinkUrl = value;
				}
			}


			/// <summary>
			/// PrimaryLinkTarget (Type: Unlimited text).
			/// </summary>
			public string PrimaryLinkTarget
			{
				get
				{
					return mInstance.PrimaryLinkTarget;
				}
				set
				{
					mInstance.PrimaryLinkTarget = value;
				}
			}


			/// <summary>
			/// PrimaryLinkIcon (Type: Unlimited text).
			/// </summary>
			public string PrimaryLinkIcon
			{
				get
				{
					return mInstance.PrimaryLinkIcon;
				}
				set
				{
					mInstance.PrimaryLinkIcon = value;
				}
			}


			/// <summary>
			/// PrimaryLinkTheme (Type: Unlimited text).
			/// </summary>
			public string PrimaryLinkTheme
			{
				get
				{
					return mInstance.PrimaryLinkTheme;
				}
				set
				{
					mInstance.PrimaryLinkTheme = value;
				}
			}


			/// <summary>
			/// SecondaryLinkTitle (Type: Unlimited text).
			/// </summary>
			public string SecondaryLinkTitle
			{
				get
				{
					return mInstance.SecondaryLinkTitle;
				}
				set
				{
					mInstance.SecondaryLinkTitle = value;
				}
			}


			/// <summary>
			/// SecondaryLinkUrl (Type: Unlimited text).
			/// </summary>
			public string SecondaryLinkUrl
			{
				get
				{
					return mInstance.SecondaryLinkUrl;
				}
				set
				{
					mInstance.SecondaryLinkUrl = value;
				}
			}


			/// <summary>
			/// SecondaryLinkTarget (Type: Unlimited text).
			/// </summary>
			public string SecondaryLinkTarget
			{
				get
				{
					return mInstance.SecondaryLinkTarget;
				}
				set
				{
					mInstance.SecondaryLinkTarget = value;
				}
			}


			/// <summary>
			/// SecondaryLinkIcon (Type: Unlimited text).
			/// </summary>
			public string SecondaryLinkIcon
			{
				get
				{
					return mInstance.SecondaryLinkIcon;
				}
				set
				{
					mInstance.SecondaryLinkIcon = value;
				}
			}


			/// <summary>
			/// SecondaryLinkTheme (Type: Unlimited text).
			/// </summary>
			public string SecondaryLinkTheme
			{
				get
				{
					return mInstance.SecondaryLinkTheme;
				}
				set
				{
					mInstance.SecondaryLinkTheme = value;
				}
			}


			/// <summary>
			/// Attachments (Type: Files).
			/// </summary>
			public IEnumerable<DocumentAttachment> Attachments
			{
				get
				{
					return mInstance.GetFieldDocumentAttachments("Attachments");
				}
			}
		}

		#endregion
	}
}
namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type RobotsTxt.
	/// </summary>
	public class RobotsTxt : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>		
		public const string CLASS_NAME = "RalvaNix.RobotsTxt";


		private readonly RobotsTxtFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// RobotsTxt ID.
		/// </summary>
		[DatabaseIDField]
		public int RobotsTxtID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("RobotsTxtID"), 0);
			}
			set
			{
				SetValue("RobotsTxtID", value);
			}
		}


		/// <summary>
		/// Title (Type: Unlimited text).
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
		/// Text (Type: Unlimited text).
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
		/// Provides access to the document's strongly typed fields and methods.
		/// </summary>
		[RegisterProperty]
		public RobotsTxtFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		public RobotsTxt()
			: base(CLASS_NAME)
		{
			mFields = new RobotsTxtFields(this);
		}

		#endregion


		#region "Nested types"

		/// <summary>
		/// Provides strongly typed access to the document fields.
		/// </summary>
		[RegisterAllProperties]
		public class RobotsTxtFields : AbstractHierarchicalObject<RobotsTxtFields>
		{
			private readonly RobotsTxt mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="RobotsTxtFields" /> class used to create typed field initializers for document. NOTE: This constructor is used only internally by the API.
			/// </summary>
			public RobotsTxtFields(RobotsTxt instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// RobotsTxt ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.RobotsTxtID;
				}
				set
				{
					mInstance.RobotsTxtID = value;
				}
			}


			/// <summary>
			/// Title (Type: Unlimited text).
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
			/// Text (Type: Unlimited text).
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
namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type Services.
	/// </summary>
	public class Services : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>		
		public const string CLASS_NAME = "RalvaNix.Services";


		private readonly ServicesFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Services ID.
		/// </summary>
		[DatabaseIDField]
		public int ServicesID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ServicesID"), 0);
			}
			set
			{
				SetValue("ServicesID", value);
			}
		}


		/// <summary>
		/// Title (Type: Unlimited text).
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
		/// ShowTitle (Type: Boolean).
		/// </summary>
		[DatabaseField]
		public bool ShowTitle
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("ShowTitle"), true);
			}
			set
			{
				SetValue("ShowTitle", value);
			}
		}


		/// <summary>
		/// Description (Type: Unlimited text).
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
		/// Provides access to the document's strongly typed fields and methods.
		/// </summary>
		[RegisterProperty]
		public ServicesFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		public Services()
			: base(CLASS_NAME)
		{
			mFields = new ServicesFields(this);
		}

		#endregion


		#region "Nested types"

		/// <summary>
		/// Provides strongly typed access to the document fields.
		/// </summary>
		[RegisterAllProperties]
		public class ServicesFields : AbstractHierarchicalObject<ServicesFields>
		{
			private readonly Services mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="ServicesFields" /> class used to create typed field initializers for document. NOTE: This constructor is used only internally by the API.
			/// </summary>
			public ServicesFields(Services instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Services ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.ServicesID;
				}
				set
				{
					mInstance.ServicesID = value;
				}
			}


			/// <summary>
			/// Title (Type: Unlimited text).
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
			/// ShowTitle (Type: Boolean).
			/// </summary>
			public bool ShowTitle
			{
				get
				{
					return mInstance.ShowTitle;
				}
				set
				{
					mInstance.ShowTitle = value;
				}
			}


			/// <summary>
			/// Description (Type: Unlimited text).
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
}
namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type ServicesItem.
	/// </summary>
	public class ServicesItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>		
		public const string CLASS_NAME = "RalvaNix.ServicesItem";


		private readonly ServicesItemFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// ServicesItem ID.
		/// </summary>
		[DatabaseIDField]
		public int ServicesItemID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ServicesItemID"), 0);
			}
			set
			{
				SetValue("ServicesItemID", value);
			}
		}


		/// <summary>
		/// Title (Type: Unlimited text).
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
		/// ShowTitle (Type: Boolean).
		/// </summary>
		[DatabaseField]
		public bool ShowTitle
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("ShowTitle"), true);
			}
			set
			{
				SetValue("ShowTitle", value);
			}
		}


		/// <summary>
		/// Text (Type: Unlimited text).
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
		/// HideWatermark (Type: Boolean).
		/// </summary>
		[DatabaseField]
		public bool HideWatermark
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("HideWatermark"), false);
			}
			set
			{
				SetValue("HideWatermark", value);
			}
		}


		/// <summary>
		/// LinkTitle (Type: Unlimited text).
		/// </summary>
		[DatabaseField]
		public string LinkTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("LinkTitle"), @"");
			}
			set
			{
				SetValue("LinkTitle", value);
			}
		}


		/// <summary>
		/// LinkUrl (Type: Unlimited text).
		/// </summary>
		[DatabaseField]
		public string LinkUrl
		{
			get
			{
				return ValidationHelper.GetString(GetValue("LinkUrl"), @"");
			}
			set
			{
				SetValue("LinkUrl", value);
			}
		}


		/// <summary>
		/// LinkTarget (Type: Unlimited text).
		/// </summary>
		[DatabaseField]
		public string LinkTarget
		{
			get
			{
				return ValidationHelper.GetString(GetValue("LinkTarget"), @"_self");
			}
			set
			{
				SetValue("LinkTarget", value);
			}
		}


		/// <summary>
		/// Image (Type: File).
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
		/// Provides access to the document's strongly typed fields and methods.
		/// </summary>
		[RegisterProperty]
		public ServicesItemFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		public ServicesItem()
			: base(CLASS_NAME)
		{
			mFields = new ServicesItemFields(this);
		}

		#endregion


		#region "Nested types"

		/// <summary>
		/// Provides strongly typed access to the document fields.
		/// </summary>
		[RegisterAllProperties]
		public class ServicesItemFields : AbstractHierarchicalObject<ServicesItemFields>
		{
			private readonly ServicesItem mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="ServicesItemFields" /> class used to create typed field initializers for document. NOTE: This constructor is used only internally by the API.
			/// </summary>
			public ServicesItemFields(ServicesItem instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// ServicesItem ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.ServicesItemID;
				}
				set
				{
					mInstance.ServicesItemID = value;
				}
			}


			/// <summary>
			/// Title (Type: Unlimited text).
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
			/// ShowTitle (Type: Boolean).
			/// </summary>
			public bool ShowTitle
			{
				get
				{
					return mInstance.ShowTitle;
				}
				set
				{
					mInstance.ShowTitle = value;
				}
			}


			/// <summary>
			/// Text (Type: Unlimited text).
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
			/// HideWatermark (Type: Boolean).
			/// </summary>
			public bool HideWatermark
			{
				get
				{
					return mInstance.HideWatermark;
				}
				set
				{
					mInstance.HideWatermark = value;
				}
			}


			/// <summary>
			/// LinkTitle (Type: Unlimited text).
			/// </summary>
			public string LinkTitle
			{
				get
				{
					return mInstance.LinkTitle;
				}
				set
				{
					mInstance.LinkTitle = value;
				}
			}


			/// <summary>
			/// LinkUrl (Type: Unlimited text).
			/// </summary>
			public string LinkUrl
			{
				get
				{
					return mInstance.LinkUrl;
				}
				set
				{
					mInstance.LinkUrl = value;
				}
			}


			/// <summary>
			/// LinkTarget (Type: Unlimited text).
			/// </summary>
			public string LinkTarget
			{
				get
				{
					return mInstance.LinkTarget;
				}
				set
				{
					mInstance.LinkTarget = value;
				}
			}


			/// <summary>
			/// Image (Type: File).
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
namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type Slider.
	/// </summary>
	public class Slider : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>		
		public const string CLASS_NAME = "RalvaNix.Slider";


		private readonly SliderFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Slider ID.
		/// </summary>
		[DatabaseIDField]
		public int SliderID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("SliderID"), 0);
			}
			set
			{
				SetValue("SliderID", value);
			}
		}


		/// <summary>
		/// Title (Type: Unlimited text).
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
		/// DocumentPageTitle1 (Type: Unlimited text).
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
		/// DocumentPageDescription1 (Type: Unlimited text).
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
		/// UseCustomUrlPath (Type: Boolean).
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
		/// DocumentAlias (Type: Unlimited text).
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
		/// DocumentUrlPath1 (Type: Unlimited text).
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
		/// Provides access to the document's strongly typed fields and methods.
		/// </summary>
		[RegisterProperty]
		public SliderFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		public Slider()
			: base(CLASS_NAME)
		{
			mFields = new SliderFields(this);
		}

		#endregion


		#region "Nested types"

		/// <summary>
		/// Provides strongly typed access to the document fields.
		/// </summary>
		[RegisterAllProperties]
		public class SliderFields : AbstractHierarchicalObject<SliderFields>
		{
			private readonly Slider mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="SliderFields" /> class used to create typed field initializers for document. NOTE: This constructor is used only internally by the API.
			/// </summary>
			public SliderFields(Slider instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Slider ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.SliderID;
				}
				set
				{
					mInstance.SliderID = value;
				}
			}


			/// <summary>
			/// Title (Type: Unlimited text).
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
			/// DocumentPageTitle1 (Type: Unlimited text).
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
			/// DocumentPageDescription1 (Type: Unlimited text).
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
			/// UseCustomUrlPath (Type: Boolean).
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
			/// DocumentAlias (Type: Unlimited text).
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
			/// DocumentUrlPath1 (Type: Unlimited text).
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
