using System;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using RalvaNix;

[assembly: RegisterObjectType(typeof(ProductVariantInfo), ProductVariantInfo.OBJECT_TYPE)]

namespace RalvaNix
{
	/// <summary>
	/// Data container class for <see cref="ProductVariantInfo"/>.
	/// </summary>
	[Serializable]
	public class ProductVariantInfo : AbstractInfo<ProductVariantInfo>
	{
		/// <summary>
		/// Object type.
		/// </summary>
		public const string OBJECT_TYPE = "ralvanix.productvariant";


		/// <summary>
		/// Type information.
		/// </summary>
		public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ProductVariantInfoProvider), OBJECT_TYPE, "RalvaNix.ProductVariant", "ProductVariantID", "ProductVariantLastModified", "ProductVariantGuid", null, null, null, null, null, null)
		{
			ModuleName = "RalvaNix",
			TouchCacheDependencies = true
		};


		/// <summary>
		/// ProductVariant ID.
		/// </summary>
		[DatabaseField]
		public virtual int ProductVariantID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductVariantID"), 0);
			}
			set
			{
				SetValue("ProductVariantID", value);
			}
		}


		/// <summary>
		/// ProductVariant GUID.
		/// </summary>
		[DatabaseField]
		public virtual Guid ProductVariantGuid
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ProductVariantGuid"), Guid.Empty);
			}
			set
			{
				SetValue("ProductVariantGuid", value);
			}
		}


		/// <summary>
		/// ProductVariant last modified.
		/// </summary>
		[DatabaseField]
		public virtual DateTime ProductVariantLastModified
		{
			get
			{
				return ValidationHelper.GetDateTime(GetValue("ProductVariantLastModified"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("ProductVariantLastModified", value);
			}
		}


		/// <summary>
		/// Title.
		/// </summary>
		[DatabaseField]
		public virtual string Title
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Title"), String.Empty);
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Deletes the object using appropriate provider.
		/// </summary>
		protected override void DeleteObject()
		{
			ProductVariantInfoProvider.DeleteProductVariantInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			ProductVariantInfoProvider.SetProductVariantInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected ProductVariantInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="ProductVariantInfo"/> class.
		/// </summary>
		public ProductVariantInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="ProductVariantInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public ProductVariantInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
