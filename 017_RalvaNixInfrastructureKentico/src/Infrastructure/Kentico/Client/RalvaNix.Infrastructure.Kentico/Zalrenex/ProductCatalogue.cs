using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;


namespace CMS.DocumentEngine.Types.Zalrenex
{
    /// <summary>
    /// Represents a content item of type ProductCatalogue.
    /// </summary>
    public class ProductCatalogue : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Zalrenex.ProductCatalogue";


        /// <summary>
        /// Gets a strongly typed wrapper around node's available fields with IntelliSense support.
        /// Useful for extension methods.
        /// </summary>
        private readonly ProductCatalogueFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Product catalog id
        /// </summary>
        [DatabaseIDField]
        public int ProductCatalogueID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("ProductCatalogueID"), 0);
            }
            set
            {
                SetValue("ProductCatalogueID", value);
            }
        }


        /// <summary>
        /// Title and Subtitle of main text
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
        /// Short Description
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
        /// When productcatalog is active. It will be displayed
        /// </summary>
        [DatabaseField]
        public bool IsHeroBannerDisplayed
        {
            get
            {
                return ValidationHelper.GetBoolean(GetValue("IsHeroBannerDisplayed"), false);
            }
            set
            {
                SetValue("IsHeroBannerDisplayed", value);
            }
        }


        /// <summary>
        /// Desktop photo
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
        /// Tablet photo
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
        /// Mobile photo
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
        /// Document Page Title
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
        /// Document Page Description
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
        /// Use Custom URL Path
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
        /// Document Alias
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
        /// Document URL Path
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
        /// Gets an object representing collection of available fields (columns) of the current item. Available only if the item was initialized via constructor.
        /// Useful for extension methods.
        /// </summary>
        [RegisterProperty]
        public ProductCatalogueFields Fields
        {
            get
            {
                return mFields;
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Constructor.
        /// </summary>
        public ProductCatalogue() : base(CLASS_NAME)
		{
		    mFields = new ProductCatalogueFields(this);
		}

		#endregion

		#region "Nested classes"

        /// <summary>
        /// Provides dynamic strongly typed access to the fields of associated node using IntelliSense.
        /// </summary>
        [RegisterAllProperties]
        public class ProductCatalogueFields : AbstractHierarchicalObject<ProductCatalogueFields>
        {
            #region "Constructors"


            private readonly ProductCatalogue mInstance;

            /// <summary>
            /// Initializes new instance of <see cref="ProductCatalogue"/>.
            /// </summary>
            /// <param name="instance">Node of type type Zalrenex.ProductCatalogue</param>
            public ProductCatalogueFields(ProductCatalogue instance)
            {
                mInstance = instance;
            }

            #endregion

            #region "Properties"


            /// <summary>
            /// Product catalog id
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.ProductCatalogueID;
                }
                set
                {
                    mInstance.ProductCatalogueID = value;
                }
            }


            /// <summary>
            /// Title and Subtitle of main text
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
            /// Short Description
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
            /// When productcatalog is active. It will be displayed
            /// </summary>
            public bool IsHeroBannerDisplayed
            {
                get
                {
                    return mInstance.IsHeroBannerDisplayed;
                }
                set
                {
                    mInstance.IsHeroBannerDisplayed = value;
                }
            }


            /// <summary>
            /// Represents field that holds data for the reference to page attachment. This property is available only for document fields of type Attachment.
            /// </summary>
            public DocumentAttachment ImageDesktop
            {
                get
                {
                    return mInstance.GetFieldDocumentAttachment("ImageDesktop");
                }
            }


            /// <summary>
            /// Represents field that holds data for the reference to page attachment. This property is available only for document fields of type Attachment.
            /// </summary>
            public DocumentAttachment ImageTablet
            {
                get
                {
                    return mInstance.GetFieldDocumentAttachment("ImageTablet");
                }
            }


            /// <summary>
            /// Represents field that holds data for the reference to page attachment. This property is available only for document fields of type Attachment.
            /// </summary>
            public DocumentAttachment ImageMobile
            {
                get
                {
                    return mInstance.GetFieldDocumentAttachment("ImageMobile");
                }
            }


            /// <summary>
            /// Document Page Title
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
            /// Document Page Description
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
            /// Use Custom URL Path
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
            /// Document Alias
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
            /// Document URL Path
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
            #endregion
        }
        #endregion
    }
}
