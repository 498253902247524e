using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type TilePage.
	/// </summary>
	public partial class TilePage : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public new const string CLASS_NAME = "Dorbebex.TilePage";

		
		private readonly TilePageFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Gets or sets the value of the 'TilePageID' field.
		/// </summary>
		[DatabaseIDField]
		public int TilePageID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("TilePageID"), 0);
			}
			set
			{
				SetValue("TilePageID", value);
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
		/// Gets or sets the value of the 'Size' field.
		/// </summary>
		[DatabaseField]
		public int Size
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("Size"), 25);
			}
			set
			{
				SetValue("Size", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'ImageMobile' field.
		/// </summary>
		[DatabaseField]
		public System.Guid ImageMobile
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImageMobile"), System.Guid.Empty);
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
		public System.Guid ImagePhablet
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImagePhablet"), System.Guid.Empty);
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
		public System.Guid ImageTablet
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImageTablet"), System.Guid.Empty);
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
		public System.Guid ImageDesktop
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImageDesktop"), System.Guid.Empty);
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
				return ValidationHelper.GetString(GetValue("ImageDesktopHelp"), @"At least 3840x970px (Zaltetix 3840x1322px) or same aspect ratio.");
			}
			set
			{
				SetValue("ImageDesktopHelp", value);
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
		/// Provides access to the group of fields object.
		/// </summary>
		[RegisterProperty]
		public TilePageFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="TilePage"/> class.
		/// </summary>
		public TilePage() : base(CLASS_NAME)
		{
			mFields = new TilePageFields(this);
		}

		#endregion


		#region "Nested fields object classes"

		/// <summary>
		/// Represents a group of typed fields on the <see cref="TilePage"/>.
		/// </summary>
		[RegisterAllProperties]
		public partial class TilePageFields : AbstractHierarchicalObject<TilePageFields>
		{
			readonly TilePage mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="TilePageFields"/> class.
			/// </summary>
			public TilePageFields(TilePage instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Gets or sets the value of the 'TilePageID' field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.TilePageID;
				}
				set
				{
					mInstance.TilePageID = value;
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
			/// Gets or sets the value of the 'Size' field.
			/// </summary>
			public int Size
			{
				get
				{
					return mInstance.Size;
				}
				set
				{
					mInstance.Size = value;
				}
			}


			/// <summary>
			/// Gets the document attachment value of the 'ImageMobile' field.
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
			/// Gets the document attachment value of the 'ImagePhablet' field.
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
			/// Gets the document attachment value of the 'ImageTablet' field.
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
			/// Gets the document attachment value of the 'ImageDesktop' field.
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
		}

		#endregion
	}
}
