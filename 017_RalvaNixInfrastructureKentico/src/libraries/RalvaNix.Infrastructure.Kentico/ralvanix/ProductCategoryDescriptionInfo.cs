using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;

namespace RalvaNix
{
    /// <summary>
    /// Data container class for RalvaNix.ProductCategoryDescription.
    /// </summary>
	[Serializable]
    public class ProductCategoryDescriptionInfo : AbstractInfo<ProductCategoryDescriptionInfo>
    {
        /// <summary>
        /// Object type.
        /// </summary>
        public const string OBJECT_TYPE = "ralvanix.productcategorydescription";


        /// <summary>
        /// Type information.
        /// </summary>
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ProductCategoryDescriptionInfoProvider), OBJECT_TYPE, "RalvaNix.ProductCategoryDescription", "ProductCategoryDescriptionID", "ProductCategoryDescriptionLastModified", "ProductCategoryDescriptionGuid", null, null, null, null, null, null)
        {
            ModuleName = "RalvaNix",
            TouchCacheDependencies = true,
        };


        /// <summary>
        /// Product Category Description ID.
        /// </summary>
        [DatabaseField]
        public virtual int ProductCategoryDescriptionID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("ProductCategoryDescriptionID"), 0);
            }
            set
            {
                SetValue("ProductCategoryDescriptionID", value);
            }
        }


        /// <summary>
        /// Product Category Description guid.
        /// </summary>
        [DatabaseField]
        public virtual Guid ProductCategoryDescriptionGuid
        {
            get
            {
                return ValidationHelper.GetGuid(GetValue("ProductCategoryDescriptionGuid"), Guid.Empty);
            }
            set
            {
                SetValue("ProductCategoryDescriptionGuid", value);
            }
        }


        /// <summary>
        /// Product Category Description last modified.
        /// </summary>
        [DatabaseField]
        public virtual DateTime ProductCategoryDescriptionLastModified
        {
            get
            {
                return ValidationHelper.GetDateTime(GetValue("ProductCategoryDescriptionLastModified"), DateTimeHelper.ZERO_TIME);
            }
            set
            {
                SetValue("ProductCategoryDescriptionLastModified", value);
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
        /// Culture.
        /// </summary>
        [DatabaseField]
        public virtual string Culture
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Culture"), string.Empty);
            }
            set
            {
                SetValue("Culture", value);
            }
        }


        /// <summary>
        /// Description.
        /// </summary>
        [DatabaseField]
        public virtual string Description
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Description"), string.Empty);
            }
            set
            {
                SetValue("Description", value);
            }
        }
        /// <summary>
        /// Deletes the object using appropriate provider.
        /// </summary>
        protected override void DeleteObject()
        {
            ProductCategoryDescriptionInfoProvider.DeleteProductCategoryDescriptionInfo(this);
        }


        /// <summary>
        /// Updates the object using appropriate provider.
        /// </summary>
        protected override void SetObject()
        {
            ProductCategoryDescriptionInfoProvider.SetProductCategoryDescriptionInfo(this);
        }


        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        protected ProductCategoryDescriptionInfo(SerializationInfo info, StreamingContext context)
            : base(info, context, TYPEINFO)
        {
        }


		/// <summary>
        /// Creates an empty instance of the <see cref="ProductCategoryDescriptionInfo"/> class.
        /// </summary>
        public ProductCategoryDescriptionInfo()
            : base(TYPEINFO)
        {
        }


        /// <summary>
        /// Creates a new instances of the <see cref="ProductCategoryDescriptionInfo"/> class from the given <see cref="DataRow"/>.
        /// </summary>
        /// <param name="dr">DataRow with the object data.</param>
        public ProductCategoryDescriptionInfo(DataRow dr)
            : base(TYPEINFO, dr)
        {
        }
    }
}
