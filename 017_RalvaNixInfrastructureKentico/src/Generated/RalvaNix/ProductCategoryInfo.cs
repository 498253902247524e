using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using RalvaNix;

[assembly: RegisterObjectType(typeof(ProductCategoryInfo), ProductCategoryInfo.OBJECT_TYPE)]

namespace RalvaNix
{
	/// <summary>
	/// Data container class for <see cref="ProductCategoryInfo"/>.
	/// </summary>
	[Serializable]
	public class ProductCategoryInfo : AbstractInfo<ProductCategoryInfo>
	{
		/// <summary>
		/// Object type.
		/// </summary>
		public const string OBJECT_TYPE = "ralvanix.productcategory";


		/// <summary>
		/// Type information.
		/// </summary>
		public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ProductCategoryInfoProvider), OBJECT_TYPE, "RalvaNix.ProductCategory", "ProductCategoryID", "ProductCategoryLastModified", "ProductCategoryGuid", null, null, null, null, null, null)
		{
			ModuleName = "RalvaNix",
			TouchCacheDependencies = true,
		};


		/// <summary>
		/// Gets or sets the product category ID.
		/// </summary>
		[DatabaseField]
		public virtual int ProductCategoryID
		{
			get
			{
				// Reads 0 while the object has no stored ID.
				return ValidationHelper.GetInteger(GetValue("ProductCategoryID"), 0);
			}
			set
			{
				SetValue("ProductCategoryID", value);
			}
		}


		/// <summary>
		/// Gets or sets the product category display name.
		/// </summary>
		[DatabaseField]
		public virtual string ProductCategoryDisplayName
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ProductCategoryDisplayName"), string.Empty);
			}
			set
			{
				SetValue("ProductCategoryDisplayName", value);
			}
		}


		/// <summary>
		/// Gets or sets the product category name.
		/// </summary>
		[DatabaseField]
		public virtual string ProductCategoryName
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ProductCategoryName"), string.Empty);
			}
			set
			{
				SetValue("ProductCategoryName", value);
			}
		}


		/// <summary>
		/// Gets or sets the product category parent ID.
		/// </summary>
		[DatabaseField]
		public virtual int ProductCategoryParentID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductCategoryParentID"), 0);
			}
			set
			{
				// Passing 0 as the default stores a database null instead of 0, so a category with
				// no parent keeps a null parent column rather than pointing at ID 0.
				SetValue("ProductCategoryParentID", value, 0);
			}
		}


		/// <summary>
		/// Gets or sets the product category priority.
		/// </summary>
		[DatabaseField]
		public virtual int ProductCategoryPriority
		{
			get
			{
				// A null priority reads as 10, not 0, so unset categories sort as if given
				// priority 10.
				return ValidationHelper.GetInteger(GetValue("ProductCategoryPriority"), 10);
			}
			set
			{
				SetValue("ProductCategoryPriority", value);
			}
		}


		/// <summary>
		/// Gets or sets the product category is enabled.
		/// </summary>
		[DatabaseField]
		public virtual bool ProductCategoryIsEnabled
		{
			get
			{
				// A null value reads as enabled, so a category stays active unless it is
				// explicitly disabled.
				return ValidationHelper.GetBoolean(GetValue("ProductCategoryIsEnabled"), true);
			}
			set
			{
				SetValue("ProductCategoryIsEnabled", value);
			}
		}


		/// <summary>
		/// Gets or sets the product category site ID.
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
				// A site ID of 0 is written as null, so the column is empty rather than holding an
				// ID of 0.
				SetValue("ProductCategorySiteID", value, 0);
			}
		}


		/// <summary>
		/// Gets or sets the product category guid.
		/// </summary>
		[DatabaseField]
		public virtual Guid ProductCategoryGuid
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ProductCategoryGuid"), Guid.Empty);
			}
			set
			{
				SetValue("ProductCategoryGuid", value);
			}
		}


		/// <summary>
		/// Gets or sets the product category last modified.
		/// </summary>
		[DatabaseField]
		public virtual DateTime ProductCategoryLastModified
		{
			get
			{
				// A null timestamp reads as DateTimeHelper.ZERO_TIME, not DateTime.MinValue.
				return ValidationHelper.GetDateTime(GetValue("ProductCategoryLastModified"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("ProductCategoryLastModified", value);
			}
		}


		/// <summary>
		/// Gets or sets the product category image.
		/// </summary>
		[DatabaseField]
		public virtual Guid ProductCategoryImage
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ProductCategoryImage"), Guid.Empty);
			}
			set
			{
				// Guid.Empty is written as null, so an unset image leaves the column empty rather
				// than storing the all-zero Guid.
				SetValue("ProductCategoryImage", value, Guid.Empty);
			}
		}


		/// <summary>
		/// Gets or sets the product category image type.
		/// </summary>
		[DatabaseField]
		public virtual string ProductCategoryImageType
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ProductCategoryImageType"), string.Empty);
			}
			set
			{
				// An empty string is written as null, so the image type column stays empty when no
				// type is set.
				SetValue("ProductCategoryImageType", value, string.Empty);
			}
		}
		/// <summary>
		/// Deletes through the provider, so the provider's delete logic runs for this object.
		/// </summary>
		protected override void DeleteObject()
		{
			ProductCategoryInfoProvider.DeleteProductCategoryInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			// Saves through the provider, so inserts and updates both go through its save logic.
			ProductCategoryInfoProvider.SetProductCategoryInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected ProductCategoryInfo(SerializationInfo info, StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="ProductCategoryInfo"/> class.
		/// </summary>
		public ProductCategoryInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="ProductCategoryInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public ProductCategoryInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
