using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type RelatedProducts.
	/// </summary>
	public class RelatedProducts : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.RelatedProducts";

		
		private readonly RelatedProductsFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// RelatedProducts ID.
        /// </summary>
        [DatabaseIDField]
        public int RelatedProductsID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("RelatedProductsID"), 0);
            }
            set
            {
                SetValue("RelatedProductsID", value);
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
        /// URL.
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
        /// Related Products.
        /// </summary>
        [DatabaseField]
        public int RelatedProducts1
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
		/// Provides access to the field properties via IntelliSense.
		/// </summary>
		[RegisterProperty]
		public RelatedProductsFields Fields => mFields;

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="RelatedProducts"/> class.
		/// </summary>
		public RelatedProducts() : base(CLASS_NAME)
		{
			mFields = new RelatedProductsFields(this);
		}

		#endregion


		/// <summary>
		/// Contains fields of the document.
		/// </summary>
		[RegisterAllProperties]
		public class RelatedProductsFields : AbstractHierarchicalObject<RelatedProductsFields>
		{
			private readonly RelatedProducts mInstance;				
			/// <summary>
			/// Initializes a new instance of the <see cref="RelatedProductsFields"/> class.
			/// </summary>
			/// <param name="instance">The instance with the data.</param>
			public RelatedProductsFields(RelatedProducts instance)
			{
				mInstance = instance;
			}
			
			/// <summary>
			/// Gets or sets the value of RelatedProducts ID field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.RelatedProductsID;
				}
				set
				{
					mInstance.RelatedProductsID = value;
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
			/// Gets or sets the value of URL field.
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
			/// Gets or sets the value of Related Products field.
			/// </summary>
			public int RelatedProducts
            {
				get
				{
					return mInstance.RelatedProducts1;
				}
				set
                {
					mInstance.RelatedProducts1 = value;
				}
			}
			
		}
	}
}
