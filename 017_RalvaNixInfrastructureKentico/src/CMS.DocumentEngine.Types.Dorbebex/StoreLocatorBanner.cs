namespace CMS.DocumentEngine.Types.Dorbebex
{
	using System;
	using System.Data;
	using CMS;
	using CMS.Base;
	using CMS.DataEngine;
	using CMS.DocumentEngine;
	using CMS.Helpers;
	
	
	#region "StoreLocatorBanner"
	
	/// <summary>
	/// Represents a content item of type StoreLocatorBanner.
	/// </summary>
	public class StoreLocatorBanner : TreeNode
	{
		#region "Constants and variables"
		
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.StoreLocatorBanner";
		
		
		/// <summary>
		/// Field for given fields.
		/// </summary>
		private readonly StoreLocatorBannerFields mFields;
		
		#endregion
		
		
		#region "Properties"

        /// <summary>
        /// Primary key of this type's own data table. It reads as 0 when no value is stored,
        /// meaning no key has been assigned yet.
        /// </summary>
        [DatabaseIDField]
		public int StoreLocatorBannerID
		{
			get
			{
				// GetInteger falls back to 0 for a missing or unreadable value instead of
				// throwing.
				return ValidationHelper.GetInteger(this.GetValue("StoreLocatorBannerID"), 0);
			}
			set
			{
				this.SetValue("StoreLocatorBannerID", value);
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
				// A missing Url reads as an empty string, never null. The same is true of Title
				// and Text, so callers should test for emptiness.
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
				// Guid.Empty means no image is stored for this size. Check for it before resolving
				// the attachment.
				return ValidationHelper.GetGuid(this.GetValue("ImageMobile"), Guid.Empty);
			}
			set
			{
				this.SetValue("ImageMobile", value);
			}
		}


        public string ImageMobileHelp
		{
			get
			{
				// Hint text for editors. A stored value takes precedence over this default.
				// 474x252 gives a width about 1.88 times the height, with 252px as the smallest
				// height.
				return ValidationHelper.GetString(this.GetValue("ImageMobileHelp"), @"Image aspect ratio is 474x252. Minimum height is 252px.");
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


        public string ImagePhabletHelp
		{
			get
			{
				// The default text matches the mobile hint, 474x252 with at least 252px of height.
				return ValidationHelper.GetString(this.GetValue("ImagePhabletHelp"), @"Image aspect ratio is 474x252. Minimum height is 252px.");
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


        public string ImageTabletHelp
		{
			get
			{
				// The default text matches the mobile and phablet hints, so three of the four
				// sizes share one shape.
				return ValidationHelper.GetString(this.GetValue("ImageTabletHelp"), @"Image aspect ratio is 474x252. Minimum height is 252px.");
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


        public string ImageDesktopHelp
		{
			get
			{
				// The desktop hint asks for 558x300, about 1.86 to 1. That is nearly the same
				// shape as the smaller sizes, but the minimum height rises from 252px to 300px.
				return ValidationHelper.GetString(this.GetValue("ImageDesktopHelp"), @"Image aspect ratio is 558x300. Minimum height is 300px.");
			}
			set
			{
				this.SetValue("ImageDesktopHelp", value);
			}
		}
		
		
		/// <summary>
		/// Gets an object representing collection of the specific fields of the current node.
		/// </summary>
		[RegisterProperty]
        public StoreLocatorBannerFields Fields
		{
			get
			{
				// Returns the single wrapper created in the constructor. It is readonly and stays
				// the same for the node's lifetime.
				return this.mFields;
			}
		}
		
		#endregion
		
		
		#region "Constructors"
		
		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		public StoreLocatorBanner() : 
				base(CLASS_NAME)
		{
			// The wrapper only keeps a reference to this node, so Fields is never null on a
			// constructed node.
			this.mFields = new StoreLocatorBannerFields(this);
		}
		
		#endregion
		
		#region "Nested type"

        /// <summary>
        /// Represents a wrapper class around <see cref="StoreLocatorBanner"/> fields.
        /// </summary>
        [RegisterAllProperties]
        public class StoreLocatorBannerFields : AbstractHierarchicalObject<StoreLocatorBannerFields>
        {
            /// <summary>
            /// The content item of type StoreLocatorBanner that is a target of the wrapper.
            /// </summary>
            private readonly StoreLocatorBanner mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="StoreLocatorBannerFields" /> class with the specified instance.
            /// </summary>
            /// <param name="instance">The content item of type StoreLocatorBanner that is a target of the wrapper.</param>
            public StoreLocatorBannerFields(StoreLocatorBanner instance)
            {
                // Precondition: instance must not be null, because every property dereferences it.
                // Reads and writes go straight to the node's fields.
                this.mInstance = instance;
            }


            #region "Properties"

            /// <summary>
            /// Gets or sets the value of StoreLocatorBannerID field.
            /// </summary>
            public int ID
            {
                get
                {
                    // ID maps to StoreLocatorBannerID and carries the same 0 fallback.
                    return this.mInstance.StoreLocatorBannerID;
                }
                set
                {
                    this.mInstance.StoreLocatorBannerID = value;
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
                    // This property has no setter. The image is changed through the node's
                    // ImageMobile GUID, and the same applies to the other three image properties.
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
            #endregion
        }
        
        #endregion
    }
	#endregion
}
