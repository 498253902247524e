using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;
using RalvaNix;

[assembly: RegisterObjectType(typeof(ProductTypeInfo), ProductTypeInfo.OBJECT_TYPE)]

namespace RalvaNix
{
    /// <summary>
    /// Data container class for <see cref="ProductTypeInfo"/>.
    /// </summary>
    [Serializable]
    public class ProductTypeInfo : AbstractInfo<ProductTypeInfo>
    {
        /// <summary>
        /// Object type.
        /// </summary>
        public const string OBJECT_TYPE = "ralvanix.producttype";


        /// <summary>
        /// Type information.
        /// </summary>
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ProductTypeInfoProvider), OBJECT_TYPE, "RalvaNix.ProductType", "ProductTypeID", "ProductTypeLastModified", "ProductTypeGuid", null, null, null, null, null, null)
        {
            ModuleName = "RalvaNix",
            TouchCacheDependencies = true,
        };


        /// <summary>
        /// Gets or sets the value of the 'ProductTypeID' field.
        /// </summary>
        [DatabaseField]
        public virtual int ProductTypeID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("ProductTypeID"), 0);
            }
            set
            {
                SetValue("ProductTypeID", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'Title' field.
        /// </summary>
        [DatabaseField]
        public virtual string Title
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Title"), string.Empty);
            }
            set
            {
                SetValue("Title", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'ProductTypeGuid' field.
        /// </summary>
        [DatabaseField]
        public virtual Guid ProductTypeGuid
        {
            get
            {
                return ValidationHelper.GetGuid(GetValue("ProductTypeGuid"), Guid.Empty);
            }
            set
            {
                SetValue("ProductTypeGuid", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'ProductTypeLastModified' field.
        /// </summary>
        [DatabaseField]
        public virtual DateTime ProductTypeLastModified
        {
            get
            {
                return ValidationHelper.GetDateTime(GetValue("ProductTypeLastModified"), DateTimeHelper.ZERO_TIME);
            }
            set
            {
                SetValue("ProductTypeLastModified", value);
            }
        }


        /// <summary>
        /// Deletes the object using appropriate provider.
        /// </summary>
        protected override void DeleteObject()
        {
            ProductTypeInfoProvider.DeleteProductTypeInfo(this);
        }


        /// <summary>
        /// Updates the object using appropriate provider.
        /// </summary>
        protected override void SetObject()
        {
            ProductTypeInfoProvider.SetProductTypeInfo(this);
        }


        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        protected ProductTypeInfo(SerializationInfo info, StreamingContext context)
            : base(info, context, TYPEINFO)
        {
        }


        /// <summary>
        /// Creates an empty instance of the <see cref="ProductTypeInfo"/> class.
        /// </summary>
        public ProductTypeInfo()
            : base(TYPEINFO)
        {
        }


        /// <summary>
        /// Creates a new instances of the <see cref="ProductTypeInfo"/> class from the given <see cref="DataRow"/>.
        /// </summary>
        /// <param name="dr">DataRow with the object data.</param>
        public ProductTypeInfo(DataRow dr)
            : base(TYPEINFO, dr)
        {
        }
    }
}
