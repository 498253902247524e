namespace CMS.DocumentEngine.Types.Dorbebex
{
	using System;
	using System.Data;
	using CMS;
	using CMS.Base;
	using CMS.DataEngine;
	using CMS.DocumentEngine;
	using CMS.Helpers;
	
	
	#region "LoyaltyAppBanner"
	
	/// <summary>
	/// Represents a content item of type LoyaltyAppBanner.
	/// </summary>
	public class LoyaltyAppBanner : TreeNode
	{
		#region "Constants and variables"
		
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.LoyaltyAppBanner";
		
		
		/// <summary>
		/// Field for given fields.
		/// </summary>
		private readonly LoyaltyAppBannerFields mFields;
		
		#endregion
		
		
		#region "Properties"

        /// <summary>
        /// Primary key of this type's own data table, read and written under the same column name.
        /// A node with no stored value reads as 0, so 0 here means no key has been assigned to the
        /// node yet.
        /// </summary>
        [DatabaseIDField]
		public int LoyaltyAppBannerID
		{
			get
			{
				// GetInteger falls back to 0 when the stored value is missing or cannot be read as
				// an integer, so this getter does not throw on bad data.
				return ValidationHelper.GetInteger(this.GetValue("LoyaltyAppBannerID"), 0);
			}
			set
			{
				// The column name is a plain string, so the compiler cannot catch a misspelling.
				// It must match the data class column exactly, here and in the getter.
				this.SetValue("LoyaltyAppBannerID", value);
			}
		}
		
		
		/// <summary>
		/// Title
		/// </summary>
		[DatabaseField]
		public string Title
		{
			get
			{
				// A missing or null Title comes back as an empty string, so callers never get null
				// from this getter. The same holds for Text, Url and the store titles and URLs
				// below, so test them for emptiness rather than null.
				return ValidationHelper.GetString(this.GetValue("Title"), @"");
			}
			set
			{
				this.SetValue("Title", value);
			}
		}
		
		
		/// <summary>
		/// Text
		/// </summary>
		[DatabaseField]
		public string Text
		{
			get
			{
				return ValidationHelper.GetString(this.GetValue("Text"), @"");
			}
			set
			{
				this.SetValue("Text", value);
			}
		}
		
		
		/// <summary>
		/// Url
		/// </summary>
		[DatabaseField]
		public string Url
		{
			get
			{
				return ValidationHelper.GetString(this.GetValue("Url"), @"");
			}
			set
			{
				this.SetValue("Url", value);
			}
		}
		
		
		/// <summary>
		/// ImageMobile
		/// </summary>
		[DatabaseField]
		public Guid ImageMobile
		{
			get
			{
				// With no image stored this returns Guid.Empty instead of throwing, so check for
				// Guid.Empty before using the value. Fields.ImageMobile resolves the same field
				// into an attachment.
				return ValidationHelper.GetGuid(this.GetValue("ImageMobile"), Guid.Empty);
			}
			set
			{
				this.SetValue("ImageMobile", value);
			}
		}


        /// <summary>
        /// Hint text for editors. A stored value takes precedence, and the built-in text is
        /// returned only when nothing is stored. 432x330 works out to a width about 1.31 times the
        /// height, with 330px as the smallest height.
        /// </summary>
        public string ImageMobileHelp
		{
			get
			{
				return ValidationHelper.GetString(this.GetValue("ImageMobileHelp"), @"Image aspect ratio is 432x330. Minimum height is 330px.");
			}
			set
			{
				this.SetValue("ImageMobileHelp", value);
			}
		}


        /// <summary>
        /// ImagePhablet
        /// </summary>
		[DatabaseField]
		public Guid ImagePhablet
		{
			get
			{
				return ValidationHelper.GetGuid(this.GetValue("ImagePhablet"), Guid.Empty);
			}
			set
			{
				this.SetValue("ImagePhablet", value);
			}
		}


        /// <summary>
        /// The default text matches the mobile hint, so phablet images are asked for at the same
        /// 432x330 ratio and 330px minimum height.
        /// </summary>
        public string ImagePhabletHelp
		{
			get
			{
				return ValidationHelper.GetString(this.GetValue("ImagePhabletHelp"), @"Image aspect ratio is 432x330. Minimum height is 330px.");
			}
			set
			{
				this.SetValue("ImagePhabletHelp", value);
			}
		}


        /// <summary>
        /// ImageTablet
        /// </summary>
		[DatabaseField]
		public Guid ImageTablet
		{
			get
			{
				return ValidationHelper.GetGuid(this.GetValue("ImageTablet"), Guid.Empty);
			}
			set
			{
				this.SetValue("ImageTablet", value);
			}
		}


        /// <summary>
        /// The default text again matches the mobile and phablet hints: 432x330, at least 330px
        /// high.
        /// </summary>
        public string ImageTabletHelp
		{
			get
			{
				return ValidationHelper.GetString(this.GetValue("ImageTabletHelp"), @"Image aspect ratio is 432x330. Minimum height is 330px.");
			}
			set
			{
				this.SetValue("ImageTabletHelp", value);
			}
		}


        /// <summary>
        /// ImageDesktop
        /// </summary>
		[DatabaseField]
		public Guid ImageDesktop
		{
			get
			{
				return ValidationHelper.GetGuid(this.GetValue("ImageDesktop"), Guid.Empty);
			}
			set
			{
				this.SetValue("ImageDesktop", value);
			}
		}
		
		
		/// <summary>
		/// ImageDesktopHelp
		/// </summary>
		[DatabaseField]
		public string ImageDesktopHelp
		{
			get
			{
				// The desktop hint asks for 616x470. 616/470 is about 1.31, the same shape as the
				// smaller sizes, but the minimum height rises from 330px to 470px.
				return ValidationHelper.GetString(this.GetValue("ImageDesktopHelp"), @"Image aspect ratio is 616x470. Minimum height is 470px.");
			}
			set
			{
				this.SetValue("ImageDesktopHelp", value);
			}
		}
		
		
		/// <summary>
		/// GooglePlayTitle
		/// </summary>
		[DatabaseField]
		public string GooglePlayTitle
		{
			get
			{
				return ValidationHelper.GetString(this.GetValue("GooglePlayTitle"), @"");
			}
			set
			{
				this.SetValue("GooglePlayTitle", value);
			}
		}
		
		
		/// <summary>
		/// GooglePlayUrl
		/// </summary>
		[DatabaseField]
		public string GooglePlayUrl
		{
			get
			{
				return ValidationHelper.GetString(this.GetValue("GooglePlayUrl"), @"");
			}
			set
			{
				this.SetValue("GooglePlayUrl", value);
			}
		}


        /// <summary>
        /// GooglePlayImage
        /// </summary>
		[DatabaseField]
		public Guid GooglePlayImage
		{
			get
			{
				// Guid.Empty means no Google Play badge image is stored, just as for the banner
				// images.
				return ValidationHelper.GetGuid(this.GetValue("GooglePlayImage"), Guid.Empty);
			}
			set
			{
				this.SetValue("GooglePlayImage", value);
			}
		}


        public string GooglePlayImageHelp
		{
			get
			{
				// 270x80 gives a width 3.375 times the height, with 80px as the smallest height.
				return ValidationHelper.GetString(this.GetValue("GooglePlayImageHelp"), @"Image aspect ratio is 270x80. Minimum height is 80px.");
			}
			set
			{
				this.SetValue("GooglePlayImageHelp", value);
			}
		}


        /// <summary>
        /// AppStoreTitle
        /// </summary>
		[DatabaseField]
		public string AppStoreTitle
		{
			get
			{
				return ValidationHelper.GetString(this.GetValue("AppStoreTitle"), @"");
			}
			set
			{
				this.SetValue("AppStoreTitle", value);
			}
		}
		
		
		/// <summary>
		/// AppStoreUrl
		/// </summary>
		[DatabaseField]
		public string AppStoreUrl
		{
			get
			{
				return ValidationHelper.GetString(this.GetValue("AppStoreUrl"), @"");
			}
			set
			{
				this.SetValue("AppStoreUrl", value);
			}
		}


        /// <summary>
        /// AppStoreImage
        /// </summary>
		[DatabaseField]
		public Guid AppStoreImage
		{
			get
			{
				return ValidationHelper.GetGuid(this.GetValue("AppStoreImage"), Guid.Empty);
			}
			set
			{
				this.SetValue("AppStoreImage", value);
			}
		}


        public string AppStoreImageHelp
		{
			get
			{
				// 240x80 is exactly 3 to 1. That is narrower than the Google Play image at 270x80,
				// though both keep the same 80px minimum height.
				return ValidationHelper.GetString(this.GetValue("AppStoreImageHelp"), @"Image aspect ratio is 240x80. Minimum height is 80px.");
			}
			set
			{
				this.SetValue("AppStoreImageHelp", value);
			}
		}
		
		
		/// <summary>
		/// Gets an object representing collection of the specific fields of the current node.
		/// </summary>
		[RegisterProperty]
        public LoyaltyAppBannerFields Fields
		{
			get
			{
				// Returns the single wrapper created in the constructor. The backing field is
				// readonly, so the wrapper is never replaced and a reference taken once stays
				// valid for the node's lifetime.
				return this.mFields;
			}
		}
		
		#endregion
		
		
		#region "Constructors"
		
		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		public LoyaltyAppBanner() : 
				base(CLASS_NAME)
		{
			// The wrapper only keeps a reference to this node, so Fields is never null on a
			// constructed node. Every value read through it is the node's own current value.
			this.mFields = new LoyaltyAppBannerFields(this);
		}
		
		#endregion
		
		#region "Nested type"

        /// <summary>
        /// Represents a wrapper class around <see cref="LoyaltyAppBanner"/> fields.
        /// </summary>
        [RegisterAllProperties]
        public class LoyaltyAppBannerFields : AbstractHierarchicalObject<LoyaltyAppBannerFields>
        {
            /// <summary>
            /// The content item of type LoyaltyAppBanner that is a target of the wrapper.
            /// </summary>
            private readonly LoyaltyAppBanner mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="LoyaltyAppBannerFields" /> class with the specified instance.
            /// </summary>
            /// <param name="instance">The content item of type LoyaltyAppBanner that is a target of the wrapper.</param>
            public LoyaltyAppBannerFields(LoyaltyAppBanner instance)
            {
                // Precondition: instance must not be null, because every property below
                // dereferences it. The wrapper holds no values of its own, so writes through it
                // and through the node change the same field.
                this.mInstance = instance;
            }


            #region "Properties"

            /// <summary>
            /// Gets or sets the value of LoyaltyAppBannerID field.
            /// </summary>
            public int ID
            {
                get
                {
                    // ID is the wrapper's name for LoyaltyAppBannerID. It reads and writes the
                    // node's key directly, including the 0 fallback.
                    return this.mInstance.LoyaltyAppBannerID;
                }
                set
                {
                    this.mInstance.LoyaltyAppBannerID = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of Title field.
            /// </summary>
            public string Title
            {
                get
                {
                    return this.mInstance.Title;
                }
                set
                {
                    this.mInstance.Title = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of Text field.
            /// </summary>
            public string Text
            {
                get
                {
                    return this.mInstance.Text;
                }
                set
                {
                    this.mInstance.Text = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of Url field.
            /// </summary>
            public string Url
            {
                get
                {
                    return this.mInstance.Url;
                }
                set
                {
                    this.mInstance.Url = value;
                }
            }


            /// <summary>
            /// Gets an object representing `ImageMobile` field.
            /// </summary>
            public DocumentAttachment ImageMobile
            {
                get
                {
                    // This property has no setter. To change the image, assign a GUID to the
                    // node's ImageMobile property, and this lookup then resolves the new value.
                    return this.mInstance.GetFieldDocumentAttachment("ImageMobile");
                }
            }


            /// <summary>
            /// Gets or sets the value of the document field `ImageMobileHelp`.
            /// </summary>
            public string ImageMobileHelp
            {
                get
                {
                    return this.mInstance.ImageMobileHelp;
                }
                set
                {
                    this.mInstance.ImageMobileHelp = value;
                }
            }


            /// <summary>
            /// Gets an object representing `ImagePhablet` field.
            /// </summary>
            public DocumentAttachment ImagePhablet
            {
                get
                {
                    return this.mInstance.GetFieldDocumentAttachment("ImagePhablet");
                }
            }


            /// <summary>
            /// Gets or sets the value of ImagePhabletHelp field.
            /// </summary>
            public string ImagePhabletHelp
            {
                get
                {
                    return this.mInstance.ImagePhabletHelp;
                }
                set
                {
                    this.mInstance.ImagePhabletHelp = value;
                }
            }


            /// <summary>
            /// Gets an object representing `ImageTablet` field.
            /// </summary>
            public DocumentAttachment ImageTablet
            {
                get
                {
                    return this.mInstance.GetFieldDocumentAttachment("ImageTablet");
                }
            }


            /// <summary>
            /// Gets or sets the value of ImageTabletHelp field.
            /// </summary>
            public string ImageTabletHelp
            {
                get
                {
                    return this.mInstance.ImageTabletHelp;
                }
                set
                {
                    this.mInstance.ImageTabletHelp = value;
                }
            }


            /// <summary>
            /// Gets an object representing ImageDesktop field.
            /// </summary>
            public DocumentAttachment ImageDesktop
            {
                get
                {
                    return this.mInstance.GetFieldDocumentAttachment("ImageDesktop");
                }
            }

            /// <summary>
            /// Gets or sets the value of ImageDesktopHelp field.
            /// </summary>
            public string ImageDesktopHelp
            {
                get
                {
                    return this.mInstance.ImageDesktopHelp;
                }
                set
                {
                    this.mInstance.ImageDesktopHelp = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of GooglePlayTitle field.
            /// </summary>
            public string GooglePlayTitle
            {
                get
                {
                    return this.mInstance.GooglePlayTitle;
                }
                set
                {
                    this.mInstance.GooglePlayTitle = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of GooglePlayUrl field.
            /// </summary>
            public string GooglePlayUrl
            {
                get
                {
                    return this.mInstance.GooglePlayUrl;
                }
                set
                {
                    this.mInstance.GooglePlayUrl = value;
                }
            }


            /// <summary>
            /// Gets an object representing `GooglePlayImage` field.
            /// </summary>
            public DocumentAttachment GooglePlayImage
            {
                get
                {
                    // Like the other image properties, this one is read-only here. The badge is
                    // changed through the node's GooglePlayImage GUID.
                    return this.mInstance.GetFieldDocumentAttachment("GooglePlayImage");
                }
            }


            /// <summary>
            /// Gets or sets the value of the document field `GooglePlayImageHelp`.
            /// </summary>
            public string GooglePlayImageHelp
            {
                get
                {
                    return this.mInstance.GooglePlayImageHelp;
                }
                set
                {
                    this.mInstance.GooglePlayImageHelp = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of AppStoreTitle field.
            /// </summary>
            public string AppStoreTitle
            {
                get
                {
                    return this.mInstance.AppStoreTitle;
                }
                set
                {
                    this.mInstance.AppStoreTitle = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of AppStoreUrl field.
            /// </summary>
            public string AppStoreUrl
            {
                get
                {
                    return this.mInstance.AppStoreUrl;
                }
                set
                {
                    this.mInstance.AppStoreUrl = value;
                }
            }


            /// <summary>
            /// Gets an object representing `AppStoreImage` field.
            /// </summary>
            public DocumentAttachment AppStoreImage
            {
                get
                {
                    // Read-only. The App Store badge is changed through the node's AppStoreImage
                    // GUID.
                    return this.mInstance.GetFieldDocumentAttachment("AppStoreImage");
                }
            }


            /// <summary>
            /// Gets or sets the value of the document field `AppStoreImageHelp`.
            /// </summary>
            public string AppStoreImageHelp
            {
                get
                {
                    return this.mInstance.AppStoreImageHelp;
                }
                set
                {
                    this.mInstance.AppStoreImageHelp = value;
                }
            }

            #endregion
        }
        
        #endregion
    }
	#endregion
}
