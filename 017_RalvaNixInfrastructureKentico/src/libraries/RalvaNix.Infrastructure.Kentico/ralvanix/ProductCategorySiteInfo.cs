using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;

namespace RalvaNix
{
    /// <summary>
    /// Data container class for RalvaNix.ProductCategorySite.
    /// </summary>
	[Serializable]
    public class ProductCategorySiteInfo : AbstractInfo<ProductCategorySiteInfo>
    {
        /// <summary>
        /// Object type.
        /// </summary>
        public const string OBJECT_TYPE = "ralvanix.productcategorysite";


        /// <summary>
        /// Type information.
        /// </summary>
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ProductCategorySiteInfoProvider), OBJECT_TYPE, "RalvaNix.ProductCategorySite", "ProductCategorySiteID", null, null, null, null, null, "SiteID", null, null)
        {
            ModuleName = "RalvaNix",
            TouchCacheDependencies = true,
            DependsOn = new List<ObjectDependency>()
            {
                new ObjectDependency("ProductCategoryID", "ralvanix.productcategory", ObjectDependencyEnum.Required),
                new ObjectDependency("SiteID", "cms.site", ObjectDependencyEnum.Required),
            },
        };


        /// <summary>
        /// Product Category Site ID.
        /// </summary>
        [DatabaseField]
        public virtual int ProductCategorySiteID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("ProductCategorySiteID"), 0);
            }
            set
            {
                SetValue("ProductCategorySiteID", value);
            }
        }


        /// <summary>
        /// Product Category ID.
        /// </summary>
        [DatabaseField]
        public virtual int ProductCategoryID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("ProductCategoryID"), 0);
            }
            set
            {
                SetValue("ProductCategoryID", value);
            }
        }


        /// <summary>
        /// Site ID.
        /// </summary>
        [DatabaseField]
        public virtual int SiteID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("SiteID"), 0);
            }
            set
            {
                SetValue("SiteID", value);
            }
        }
        /// <summary>
        /// Deletes the object using appropriate provider.
        /// </summary>
        protected override void DeleteObject()
        {
            ProductCategorySiteInfoProvider.DeleteProductCategorySiteInfo(this);
        }


        /// <summary>
        /// Updates the object using appropriate provider.
        /// </summary>
        protected override void SetObject()
        {
            ProductCategorySiteInfoProvider.SetProductCategorySiteInfo(this);
        }


        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        protected ProductCategorySiteInfo(SerializationInfo info, StreamingContext context)
            : base(info, context, TYPEINFO)
        {
        }


		/// <summary>
        /// Creates an empty instance of the <see cref="ProductCategorySiteInfo"/> class.
        /// </summary>
        public ProductCategorySiteInfo()
            : base(TYPEINFO)
        {
        }


        /// <summary>
        /// Creates a new instances of the <see cref="ProductCategorySiteInfo"/> class from the given <see cref="DataRow"/>.
        /// </summary>
        /// <param name="dr">DataRow with the object data.</param>
        public ProductCategorySiteInfo(DataRow dr)
            : base(TYPEINFO, dr)
        {
        }
    }
}
