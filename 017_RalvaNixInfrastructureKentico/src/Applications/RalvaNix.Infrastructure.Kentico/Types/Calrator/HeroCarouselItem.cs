using System;
using System.Data;
using System.Linq;
using System.Web;

using CMS;
using CMS.Base;
using CMS.Base.Internal;
using CMS.DataEngine;
using CMS.DataEngine.Internal;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Calrator
{
	/// <summary>
	/// Represents a content item of type HeroCarouselItem.
	/// </summary>
	public class HeroCarouselItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Calrator.HeroCarouselItem";


		/// <summary>
		/// Field based accessors.
		/// </summary>
		private readonly HeroCarouselItemFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Content item HeroCarouselItem ID. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseIDField]
		public int HeroCarouselItemID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("HeroCarouselItemID"), 0);
			}
			set
			{
				SetValue("HeroCarouselItemID", value);
			}
		}


		/// <summary>
		/// Field base accessor for accessing field data. 
		/// </summary>
		[RegisterProperty]
		public HeroCarouselItemFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem title. This property can be used only if the content item is of a specific content type, or it inherits from it.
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
		/// Content item HeroCarouselItem title_theme. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public string TitleTheme
		{
			get
			{
				return ValidationHelper.GetString(GetValue("TitleTheme"), "normal");
			}
			set
			{
				SetValue("TitleTheme", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem show_title. This property can be used only if the content item is of a specific content type, or it inherits from it.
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
		/// Content item HeroCarouselItem description. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public string Description
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Description"), "");
			}
			set
			{
				SetValue("Description", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem primary_link_title. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public string PrimaryLinkTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("PrimaryLinkTitle"), "");
			}
			set
			{
				SetValue("PrimaryLinkTitle", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem primary_link_url. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public string PrimaryLinkUrl
		{
			get
			{
				return ValidationHelper.GetString(GetValue("PrimaryLinkUrl"), "");
			}
			set
			{
				SetValue("PrimaryLinkUrl", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem primary_link_target. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public string PrimaryLinkTarget
		{
			get
			{
				return ValidationHelper.GetString(GetValue("PrimaryLinkTarget"), "");
			}
			set
			{
				SetValue("PrimaryLinkTarget", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem secondary_link_title. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public string SecondaryLinkTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SecondaryLinkTitle"), "");
			}
			set
			{
				SetValue("SecondaryLinkTitle", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem secondary_link_url. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public string SecondaryLinkUrl
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SecondaryLinkUrl"), "");
			}
			set
			{
				SetValue("SecondaryLinkUrl", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem secondary_link_target. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public string SecondaryLinkTarget
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SecondaryLinkTarget"), "");
			}
			set
			{
				SetValue("SecondaryLinkTarget", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem image_mobile. This property can be used only if the content item is of a specific content type, or it inherits from it.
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
		/// Content item HeroCarouselItem image_phablet. This property can be used only if the content item is of a specific content type, or it inherits from it.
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
		/// Content item HeroCarouselItem image_tablet. This property can be used only if the content item is of a specific content type, or it inherits from it.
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
		/// Content item HeroCarouselItem image_desktop. This property can be used only if the content item is of a specific content type, or it inherits from it.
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
		/// Content item HeroCarouselItem image_largedesktop. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public Guid ImageLargeDesktop
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImageLargeDesktop"), Guid.Empty);
			}
			set
			{
				SetValue("ImageLargeDesktop", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem image_extralargedesktop. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public Guid ImageExtraLargeDesktop
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImageExtraLargeDesktop"), Guid.Empty);
			}
			set
			{
				SetValue("ImageExtraLargeDesktop", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem video_mobile. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public Guid VideoMobile
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoMobile"), Guid.Empty);
			}
			set
			{
				SetValue("VideoMobile", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem video_mobile_retina. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public Guid VideoMobileRetina
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoMobileRetina"), Guid.Empty);
			}
			set
			{
				SetValue("VideoMobileRetina", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem video_phablet. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public Guid VideoPhablet
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoPhablet"), Guid.Empty);
			}
			set
			{
				SetValue("VideoPhablet", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem video_phablet_retina. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public Guid VideoPhabletRetina
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoPhabletRetina"), Guid.Empty);
			}
			set
			{
				SetValue("VideoPhabletRetina", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem video_tablet. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public Guid VideoTablet
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoTablet"), Guid.Empty);
			}
			set
			{
				SetValue("VideoTablet", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem video_tablet_retina. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public Guid VideoTabletRetina
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoTabletRetina"), Guid.Empty);
			}
			set
			{
				SetValue("VideoTabletRetina", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem video_smalldesktop. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public Guid VideoSmallDesktop
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoSmallDesktop"), Guid.Empty);
			}
			set
			{
				SetValue("VideoSmallDesktop", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem video_smalldesktop_retina. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public Guid VideoSmallDesktopRetina
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoSmallDesktopRetina"), Guid.Empty);
			}
			set
			{
				SetValue("VideoSmallDesktopRetina", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem video_largedesktop. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public Guid VideoLargeDesktop
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoLargeDesktop"), Guid.Empty);
			}
			set
			{
				SetValue("VideoLargeDesktop", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem video_largedesktop_retina. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public Guid VideoLargeDesktopRetina
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoLargeDesktopRetina"), Guid.Empty);
			}
			set
			{
				SetValue("VideoLargeDesktopRetina", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem video_extralargedesktop. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public Guid VideoExtraLargeDesktop
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoExtraLargeDesktop"), Guid.Empty);
			}
			set
			{
				SetValue("VideoExtraLargeDesktop", value);
			}
		}


		/// <summary>
		/// Content item HeroCarouselItem video_extralargedesktop_retina. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public Guid VideoExtraLargeDesktopRetina
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoExtraLargeDesktopRetina"), Guid.Empty);
			}
			set
			{
				SetValue("VideoExtraLargeDesktopRetina", value);
			}
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="HeroCarouselItem"/> class.
		/// </summary>
		public HeroCarouselItem() : base(CLASS_NAME)
		{
			mFields = new HeroCarouselItemFields(this);
		}

		#endregion


		#region "Field accessor class"

		/// <summary>
		/// Provides fields accessors.
		/// </summary>
		[RegisterAllProperties]
		public class HeroCarouselItemFields : AbstractHierarchicalObject<HeroCarouselItemFields>
		{
			/// <summary>
			/// The content item of type HeroCarouselItem that is a target of the extension.
			/// </summary>
			private readonly HeroCarouselItem mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="HeroCarouselItemFields"/> class.
			/// </summary>
			/// <param name="instance">Target instance for fields.</param>
			public HeroCarouselItemFields(HeroCarouselItem instance)
			{
				mInstance = instance;
			}
		
			/// <summary>
			/// Content item HeroCarouselItem ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.HeroCarouselItemID;
				}
				set
				{
					mInstance.HeroCarouselItemID = value;
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem title.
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
			/// Content item HeroCarouselItem title_theme.
			/// </summary>
			public string TitleTheme
			{
				get
				{
					return mInstance.TitleTheme;
				}
				set
				{
					mInstance.TitleTheme = value;
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem show_title.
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
			/// Content item HeroCarouselItem description.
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
			/// Content item HeroCarouselItem primary_link_title.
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
			/// Content item HeroCarouselItem primary_link_url.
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
			/// Content item HeroCarouselItem primary_link_target.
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
			/// Content item HeroCarouselItem secondary_link_title.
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
			/// Content item HeroCarouselItem secondary_link_url.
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
			/// Content item HeroCarouselItem secondary_link_target.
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
			/// Content item HeroCarouselItem image_mobile.
			/// </summary>
			public DocumentAttachment ImageMobile
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImageMobile");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem image_phablet.
			/// </summary>
			public DocumentAttachment ImagePhablet
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImagePhablet");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem image_tablet.
			/// </summary>
			public DocumentAttachment ImageTablet
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImageTablet");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem image_desktop.
			/// </summary>
			public DocumentAttachment ImageDesktop
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImageDesktop");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem image_largedesktop.
			/// </summary>
			public DocumentAttachment ImageLargeDesktop
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImageLargeDesktop");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem image_extralargedesktop.
			/// </summary>
			public DocumentAttachment ImageExtraLargeDesktop
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImageExtraLargeDesktop");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem video_mobile.
			/// </summary>
			public DocumentAttachment VideoMobile
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoMobile");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem video_mobile_retina.
			/// </summary>
			public DocumentAttachment VideoMobileRetina
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoMobileRetina");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem video_phablet.
			/// </summary>
			public DocumentAttachment VideoPhablet
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoPhablet");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem video_phablet_retina.
			/// </summary>
			public DocumentAttachment VideoPhabletRetina
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoPhabletRetina");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem video_tablet.
			/// </summary>
			public DocumentAttachment VideoTablet
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoTablet");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem video_tablet_retina.
			/// </summary>
			public DocumentAttachment VideoTabletRetina
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoTabletRetina");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem video_smalldesktop.
			/// </summary>
			public DocumentAttachment VideoSmallDesktop
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoSmallDesktop");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem video_smalldesktop_retina.
			/// </summary>
			public DocumentAttachment VideoSmallDesktopRetina
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoSmallDesktopRetina");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem video_largedesktop.
			/// </summary>
			public DocumentAttachment VideoLargeDesktop
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoLargeDesktop");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem video_largedesktop_retina.
			/// </summary>
			public DocumentAttachment VideoLargeDesktopRetina
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoLargeDesktopRetina");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem video_extralargedesktop.
			/// </summary>
			public DocumentAttachment VideoExtraLargeDesktop
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoExtraLargeDesktop");
				}
			}


			/// <summary>
			/// Content item HeroCarouselItem video_extralargedesktop_retina.
			/// </summary>
			public DocumentAttachment VideoExtraLargeDesktopRetina
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoExtraLargeDesktopRetina");
				}
			}

		}

		#endregion
	}
}
