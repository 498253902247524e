using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type HeroBannerImage.
	/// </summary>
	public class HeroBannerImage : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.HeroBannerImage";

		
		/// <summary>
		/// Created once in the constructor and never replaced, so Fields always returns the same
		/// wrapper bound to this node.
		/// </summary>
		private readonly HeroBannerImageFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// HeroBannerImage ID.
        /// </summary>
        [DatabaseIDField]
        public int HeroBannerImageID
        {
            get
            {
                // Falls back to 0 when the column holds no value or one that cannot be read as an
                // integer.
                return ValidationHelper.GetInteger(GetValue("HeroBannerImageID"), 0);
            }
            set
            {
                SetValue("HeroBannerImageID", value);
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
                // Falls back to an empty string rather than null when no title is stored.
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                SetValue("Title", value);
            }
        }
        

        /// <summary>
        /// Blacktext color.
        /// </summary>
        [DatabaseField]
        public bool BlackTextColor
        {
            get
            {
                // An unset value reads as false.
                return ValidationHelper.GetBoolean(GetValue("BlackTextColor"), false);
            }
            set
            {
                SetValue("BlackTextColor", value);
            }
        }
        

        /// <summary>
        /// Image for Desktop version.
        /// </summary>
        [DatabaseField]
        public System.Guid ImageDesktop
        {
            get
            {
                // Only the attachment GUID is stored here, and Guid.Empty means no desktop image.
                // Fields.ImageDesktop resolves the same column to the attachment object instead.
                return ValidationHelper.GetGuid(GetValue("ImageDesktop"), System.Guid.Empty);
            }
            set
            {
                SetValue("ImageDesktop", value);
            }
        }
        

        /// <summary>
        /// Image for Tablet version.
        /// </summary>
        [DatabaseField]
        public System.Guid ImageTablet
        {
            get
            {
                // Guid.Empty means no tablet image is set.
                return ValidationHelper.GetGuid(GetValue("ImageTablet"), System.Guid.Empty);
            }
            set
            {
                SetValue("ImageTablet", value);
            }
        }
        

        /// <summary>
        /// Image for Mobile version.
        /// </summary>
        [DatabaseField]
        public System.Guid ImageMobile
        {
            get
            {
                // Guid.Empty means no mobile image is set.
                return ValidationHelper.GetGuid(GetValue("ImageMobile"), System.Guid.Empty);
            }
            set
            {
                SetValue("ImageMobile", value);
            }
        }
        
		/// <summary>
		/// Provides access to the field properties via IntelliSense.
		/// </summary>
		[RegisterProperty]
		public HeroBannerImageFields Fields => mFields;

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="HeroBannerImage"/> class.
		/// </summary>
		public HeroBannerImage() : base(CLASS_NAME)
		{
			// Runs after the base constructor has bound the node to CLASS_NAME, and the wrapper
			// reads through this reference.
			mFields = new HeroBannerImageFields(this);
		}

		#endregion


		/// <summary>
		/// Contains fields of the document.
		/// </summary>
		[RegisterAllProperties]
		public class HeroBannerImageFields : AbstractHierarchicalObject<HeroBannerImageFields>
		{
			/// <summary>
			/// Back-reference to the owning node. The wrapper keeps no values of its own, so every
			/// get and set goes through the node's GetValue and SetValue.
			/// </summary>
			private readonly HeroBannerImage mInstance;				
			/// <summary>
			/// Initializes a new instance of the <see cref="HeroBannerImageFields"/> class.
			/// </summary>
			/// <param name="instance">The instance with the data.</param>
			public HeroBannerImageFields(HeroBannerImage instance)
			{
				mInstance = instance;
			}
			
			/// <summary>
			/// Gets or sets the value of HeroBannerImage ID field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.HeroBannerImageID;
				}
				set
				{
					mInstance.HeroBannerImageID = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the value of Title field.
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
			/// Gets or sets the value of Blacktext color field.
			/// </summary>
			public bool BlackTextColor
            {
				get
				{
					return mInstance.BlackTextColor;
				}
				set
                {
					mInstance.BlackTextColor = value;
				}
			}
			

			/// <summary>
			/// Gets the attached file of the Image for Desktop version field.
			/// </summary>			
			/// <value>If no file is attached, returns null.</value>
            public DocumentAttachment ImageDesktop => mInstance.GetFieldDocumentAttachment("ImageDesktop");

			

			/// <summary>
			/// Gets the attached file of the Image for Tablet version field.
			/// </summary>			
			/// <value>If no file is attached, returns null.</value>
            public DocumentAttachment ImageTablet => mInstance.GetFieldDocumentAttachment("ImageTablet");

			

			/// <summary>
			/// Gets the attached file of the Image for Mobile version field.
			/// </summary>			
			/// <value>If no file is attached, returns null.</value>
            public DocumentAttachment ImageMobile => mInstance.GetFieldDocumentAttachment("ImageMobile");

			
		}
	}
}
