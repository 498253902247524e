namespace CMS.DocumentEngine.Types.Dorbebex
{
	using System;
	using System.Data;
	using CMS;
	using CMS.Base;
	using CMS.DataEngine;
	using CMS.DocumentEngine;
	using CMS.Helpers;
	
	
	#region "MicrositeBanner"
	
	/// <summary>
	/// Represents a content item of type MicrositeBanner.
	/// </summary>
	public class MicrositeBanner : TreeNode
	{
		#region "Constants and variables"
		
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.MicrositeBanner";
		
		
		/// <summary>
		/// Field for given fields.
		/// </summary>
		private readonly MicrositeBannerFields mFields;
		
		#endregion
		
		
		#region "Properties"

        /// <summary>
        /// Primary key of this type's own data table. A node with no stored value reads as 0, which
        /// means no key has been assigned yet.
        /// </summary>
        [DatabaseIDField]
		public int MicrositeBannerID
		{
			get
			{
				return ValidationHelper.GetInteger(this.GetValue("MicrositeBannerID"), 0);
			}
			set
			{
				this.SetValue("MicrositeBannerID", value);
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
				// A missing Title reads as an empty string, not null. Whether it is shown is
				// decided separately by IsTitleDisplayed.
				return ValidationHelper.GetString(this.GetValue("Title"), @"");
			}
			set
			{
				this.SetValue("Title", value);
			}
		}
		
		
		/// <summary>
		/// IsTitleDisplayed
		/// </summary>
		[DatabaseField]
		public bool IsTitleDisplayed
		{
			get
			{
				// Defaults to true, so a node with no stored value shows its title. Hiding the
				// title requires storing false explicitly.
				return ValidationHelper.GetBoolean(this.GetValue("IsTitleDisplayed"), true);
			}
			set
			{
				this.SetValue("IsTitleDisplayed", value);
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
		/// TimeFrom
		/// </summary>
		[DatabaseField]
		public decimal TimeFrom
		{
			get
			{
				// The fallback is made by parsing "0", which gives 0. So with no stored value,
				// TimeFrom reads as 0.
				return ValidationHelper.GetDecimal(this.GetValue("TimeFrom"), ValidationHelper.GetDecimal(@"0", 0));
			}
			set
			{
				// Any decimal is accepted here. No range or fraction check is made, so a value
				// such as 25 or 7.5 is stored as given.
				this.SetValue("TimeFrom", value);
			}
		}
		
		
		/// <summary>
		/// TimeTo
		/// </summary>
		[DatabaseField]
		public decimal TimeTo
		{
			get
			{
				// Parsing "24" gives 24, so if neither bound is stored the pair reads as 0 to 24.
				// Neither setter compares TimeFrom with TimeTo, so this class does not keep any
				// order between them.
				return ValidationHelper.GetDecimal(this.GetValue("TimeTo"), ValidationHelper.GetDecimal(@"24", 0));
			}
			set
			{
				this.SetValue("TimeTo", value);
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
				// Guid.Empty means no mobile image is stored. Fields.ImageMobile resolves the same
				// field into an attachment.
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
				// 1252x872 gives a width about 1.44 times the height. A stored hint replaces this
				// default text.
				return ValidationHelper.GetString(this.GetValue("ImageMobileHelp"), @"At least 1252x872px or same aspect ratio.");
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
				// 1440x872 is about 1.65 to 1. It keeps the mobile height of 872px but is wider.
				return ValidationHelper.GetString(this.GetValue("ImagePhabletHelp"), @"At least 1440x872px or same aspect ratio.");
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
				// 1984x944 is about 2.10 to 1, wider again than the phablet size.
				return ValidationHelper.GetString(this.GetValue("ImageTabletHelp"), @"At least 1984x944px or same aspect ratio.");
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
				// 3840x1208 is about 3.18 to 1. The four hints differ in shape, from about 1.44 on
				// mobile to about 3.18 here, so each size needs an image matching its own hint.
				return ValidationHelper.GetString(this.GetValue("ImageDesktopHelp"), @"At least 3840x1208px or same aspect ratio.");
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
        public MicrositeBannerFields Fields
		{
			get
			{
				// Returns the single wrapper created in the constructor. It is readonly and never
				// replaced.
				return this.mFields;
			}
		}
		
		#endregion
		
		
		#region "Constructors"
		
		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		public MicrositeBanner() : 
				base(CLASS_NAME)
		{
			// The wrapper only keeps a reference to this node, so Fields is never null and always
			// reflects the node's current values.
			this.mFields = new MicrositeBannerFields(this);
		}
		
		#endregion
		
		#region "Nested type"

        /// <summary>
        /// Represents a wrapper class around <see cref="MicrositeBanner"/> fields.
        /// </summary>
        [RegisterAllProperties]
        public class MicrositeBannerFields : AbstractHierarchicalObject<MicrositeBannerFields>
        {
            /// <summary>
            /// The content item of type MicrositeBanner that is a target of the wrapper.
            /// </summary>
            private readonly MicrositeBanner mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="MicrositeBannerFields" /> class with the specified instance.
            /// </summary>
            /// <param name="instance">The content item of type MicrositeBanner that is a target of the wrapper.</param>
            public MicrositeBannerFields(MicrositeBanner instance)
            {
                // Precondition: instance must not be null, because every property below
                // dereferences it. The wrapper stores nothing itself.
                this.mInstance = instance;
            }


            #region "Properties"

            /// <summary>
            /// Gets or sets the value of MicrositeBannerID field.
            /// </summary>
            public int ID
            {
                get
                {
                    // ID maps to MicrositeBannerID and carries the same 0 fallback.
                    return this.mInstance.MicrositeBannerID;
                }
                set
                {
                    this.mInstance.MicrositeBannerID = value;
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
            /// Gets or sets the value of IsTitleDisplayed field.
            /// </summary>
            public bool IsTitleDisplayed
            {
                get
                {
                    return this.mInstance.IsTitleDisplayed;
                }
                set
                {
                    this.mInstance.IsTitleDisplayed = value;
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
            /// Gets or sets the value of TimeFrom field.
            /// </summary>
            public decimal TimeFrom
            {
                get
                {
                    // This passes straight through, with the node's fallback of 0 when nothing is
                    // stored.
                    return this.mInstance.TimeFrom;
                }
                set
                {
                    this.mInstance.TimeFrom = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of TimeTo field.
            /// </summary>
            public decimal TimeTo
            {
                get
                {
                    // This passes straight through, with the node's fallback of 24 when nothing is
                    // stored.
                    return this.mInstance.TimeTo;
                }
                set
                {
                    this.mInstance.TimeTo = value;
                }
            }


            /// <summary>
            /// Gets an object representing `ImageMobile` field.
            /// </summary>
            public DocumentAttachment ImageMobile
            {
                get
                {
                    // This property has no setter. The image is changed by assigning the node's
                    // ImageMobile GUID. The other three image properties follow the same rule.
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
            /// Gets or sets the value of the document field `ImagePhabletHelp`.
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
            /// Gets or sets the value of the document field `ImageTabletHelp`.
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
            /// Gets an object representing `ImageDesktop` field.
            /// </summary>
            public DocumentAttachment ImageDesktop
            {
                get
                {
                    return this.mInstance.GetFieldDocumentAttachment("ImageDesktop");
                }
            }


            /// <summary>
            /// Gets or sets the value of the document field `ImageDesktopHelp`.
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
