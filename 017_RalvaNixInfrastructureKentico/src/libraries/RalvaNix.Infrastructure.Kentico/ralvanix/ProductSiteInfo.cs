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
    /// Data container class for RalvaNix.ProductSite.
    /// </summary>
	[Serializable]
    public class ProductSiteInfo : AbstractInfo<ProductSiteInfo>
    {
        /// <summary>
        /// Object type.
        /// </summary>
        public const string OBJECT_TYPE = "ralvanix.productsite";


        /// <summary>
        /// Type information.
        /// </summary>
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ProductSiteInfoProvider), OBJECT_TYPE, "RalvaNix.ProductSite", "ProductSiteID", null, null, null, null, null, null, null, null)
        {
            ModuleName = "RalvaNix",
            TouchCacheDependencies = true,
            DependsOn = new List<ObjectDependency>()
            {
                new ObjectDependency("ProductId", "ralvanix.product", ObjectDependencyEnum.Required),
                new ObjectDependency("SiteId", "cms.site", ObjectDependencyEnum.Required),
            },
        };


        /// <summary>
        /// Product Site ID.
        /// </summary>
        [DatabaseField]
        public virtual int ProductSiteID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("ProductSiteID"), 0);
            }
            set
            {
                SetValue("ProductSiteID", value);
            }
        }


        /// <summary>
        /// Product ID.
        /// </summary>
        [DatabaseField]
        public virtual int ProductId
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("ProductId"), 0);
            }
            set
            {
                SetValue("ProductId", value);
            }
        }


        /// <summary>
        /// Site ID.
        /// </summary>
        [DatabaseField]
        public virtual int SiteId
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("SiteId"), 0);
            }
            set
            {
                SetValue("SiteId", value);
            }
        }
        /// <summary>
        /// Deletes the object using appropriate provider.
        /// </summary>
        protected override void DeleteObject()
        {
            ProductSiteInfoProvider.DeleteProductSiteInfo(this);
        }


        /// <summary>
        /// Updates the object using appropriate provider.
        /// </summary>
        protected override void SetObject()
        {
            ProductSiteInfoProvider.SetProductSiteInfo(this);
        }


        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        protected ProductSiteInfo(SerializationInfo info, StreamingContext context)
            : base(info, context, TYPEINFO)
        {
        }


		/// <summary>
        /// Creates an empty instance of the <see cref="ProductSiteInfo"/> class.
        /// </summary>
        public ProductSiteInfo()
            : base(TYPEINFO)
        {
        }


        /// <summary>
        /// Creates a new instances of the <see cref="ProductSiteInfo"/> class from the given <see cref="DataRow"/>.
        /// </summary>
        /// <param name="dr">DataRow with the object data.</param>
        public ProductSiteInfo(DataRow dr)
            : base(TYPEINFO, dr)
        {
        }
    }
}
