using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using RalvaNix;

[assembly: RegisterObjectType(typeof(ProductCategoryTextInfo), ProductCategoryTextInfo.OBJECT_TYPE)]

namespace RalvaNix
{
	/// <summary>
	/// Data container class for <see cref="ProductCategoryTextInfo"/>.
	/// </summary>
	[Serializable]
	public class ProductCategoryTextInfo : AbstractInfo<ProductCategoryTextInfo>
	{
		/// <summary>
		/// Object type.
		/// </summary>
		public const string OBJECT_TYPE = "ralvanix.productcategorytext";


		/// <summary>
		/// Type information.
		/// </summary>
		public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ProductCategoryTextInfoProvider), OBJECT_TYPE, "RalvaNix.ProductCategoryText", "ProductCategoryTextID", "ProductCategoryTextLastModified", "ProductCategoryTextGuid", null, null, null, null, null, null)
		{
			ModuleName = "RalvaNix",
			DependsOn = new List<ObjectDependency>()
			{
				new ObjectDependency("ProductCategoryID", ProductCategoryInfo.OBJECT_TYPE, ObjectDependencyEnum.Required),
			},
			TouchCacheDependencies = true,
		};


		/// <summary>
		/// Gets or sets the product category text ID.
		/// </summary>
		[DatabaseField]
		public virtual int ProductCategoryTextID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductCategoryTextID"), 0);
			}
			set
			{
				SetValue("ProductCategoryTextID", value);
			}
		}


		/// <summary>
		/// Gets or sets the product category text guid.
		/// </summary>
		[DatabaseField]
		public virtual Guid ProductCategoryTextGuid
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ProductCategoryTextGuid"), Guid.Empty);
			}
			set
			{
				SetValue("ProductCategoryTextGuid", value);
			}
		}


		/// <summary>
		/// Gets or sets the product category text last modified.
		/// </summary>
		[DatabaseField]
		public virtual DateTime ProductCategoryTextLastModified
		{
			get
			{
				return ValidationHelper.GetDateTime(GetValue("ProductCategoryTextLastModified"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("ProductCategoryTextLastModified", value);
			}
		}


		/// <summary>
		/// Gets or sets the product category ID.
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
		/// Gets or sets the title.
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
		/// Gets or sets the description.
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
				SetValue("Description", value, string.Empty);
			}
		}


		/// <summary>
		/// Gets or sets the culture.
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
		protected override void DeleteObject()
		{
			ProductCategoryTextInfoProvider.DeleteProductCategoryTextInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			ProductCategoryTextInfoProvider.SetProductCategoryTextInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected ProductCategoryTextInfo(SerializationInfo info, StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="ProductCategoryTextInfo"/> class.
		/// </summary>
		public ProductCategoryTextInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="ProductCategoryTextInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public ProductCategoryTextInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
