using System;
using System.Collections.Generic;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.DocumentEngine;
using RalvaNix;

[assembly: RegisterObjectType(typeof(CategoryProductInfo), CategoryProductInfo.OBJECT_TYPE)]

namespace RalvaNix
{
	/// <summary>
	/// Data container class for <see cref="CategoryProductInfo"/>.
	/// </summary>
	[Serializable]
	public class CategoryProductInfo : AbstractInfo<CategoryProductInfo>
	{
		/// <summary>
		/// Object type.
		/// </summary>
		public const string OBJECT_TYPE = "ralvanix.categoryproduct";


		/// <summary>
		/// Type information.
		/// </summary>
		public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(CategoryProductInfoProvider), OBJECT_TYPE, "RalvaNix.CategoryProduct", "CategoryProductID", "CategoryProductLastModified", "CategoryProductGuid", null, null, null, null, null, null)
		{
			ModuleName = "RalvaNix",
			TouchCacheDependencies = true,
			DependsOn = new List<ObjectDependency>()
			{
				new ObjectDependency("ProductCategoryID", "ralvanix.productcategory", ObjectDependencyEnum.Required),
				new ObjectDependency("ProductID", "ralvanix.product", ObjectDependencyEnum.Required)
			},
		};


		/// <summary>
		/// CategoryProduct ID.
		/// </summary>
		[DatabaseField]
		public virtual int CategoryProductID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("CategoryProductID"), 0);
			}
			set
			{
				SetValue("CategoryProductID", value);
			}
		}


		/// <summary>
		/// ProductCategoryID.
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
		/// ProductID.
		/// </summary>
		[DatabaseField]
		public virtual int ProductID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductID"), 0);
			}
			set
			{
				SetValue("ProductID", value);
			}
		}


		/// <summary>
		/// CategoryProduct GUID.
		/// </summary>
		[DatabaseField]
		public virtual Guid CategoryProductGuid
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("CategoryProductGuid"), Guid.Empty);
			}
			set
			{
				SetValue("CategoryProductGuid", value);
			}
		}


		/// <summary>
		/// CategoryProduct last modified.
		/// </summary>
		[DatabaseField]
		public virtual DateTime CategoryProductLastModified
		{
			get
			{
				return ValidationHelper.GetDateTime(GetValue("CategoryProductLastModified"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("CategoryProductLastModified", value);
			}
		}


		/// <summary>
		/// Deletes the object using appropriate provider.
		/// </summary>
		protected override void DeleteObject()
		{
			CategoryProductInfoProvider.DeleteCategoryProductInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			CategoryProductInfoProvider.SetCategoryProductInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected CategoryProductInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="CategoryProductInfo"/> class.
		/// </summary>
		public CategoryProductInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="CategoryProductInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public CategoryProductInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
