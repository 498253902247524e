using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using RalvaNix;

[assembly: RegisterObjectType(typeof(ProductIngredientValueInfo), ProductIngredientValueInfo.OBJECT_TYPE)]

namespace RalvaNix
{
	/// <summary>
	/// Data container class for <see cref="ProductIngredientValueInfo"/>.
	/// </summary>
	[Serializable]
	public class ProductIngredientValueInfo : AbstractInfo<ProductIngredientValueInfo>
	{
		/// <summary>
		/// Object type.
		/// </summary>
		public const string OBJECT_TYPE = "ralvanix.productingredientvalue";


		/// <summary>
		/// Type information.
		/// </summary>
		public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ProductIngredientValueInfoProvider), OBJECT_TYPE, "RalvaNix.ProductIngredientValue", "ProductIngredientValueID", "ProductIngredientValueLastModified", "ProductIngredientValueGuid", null, null, null, null, null, null)
		{
			ModuleName = "RalvaNix",
			TouchCacheDependencies = true,
			DependsOn = new List<ObjectDependency>()
			{
				new ObjectDependency("ProductID", ProductInfo.OBJECT_TYPE, ObjectDependencyEnum.Required),
				new ObjectDependency("ProductIngredientID", ProductIngredientInfo.OBJECT_TYPE, ObjectDependencyEnum.Required),
			},
		};


		/// <summary>
		/// Gets or sets the product ingredient value ID.
		/// </summary>
		[DatabaseField]
		public virtual int ProductIngredientValueID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductIngredientValueID"), 0);
			}
			set
			{
				SetValue("ProductIngredientValueID", value);
			}
		}


		/// <summary>
		/// Gets or sets the product ingredient value guid.
		/// </summary>
		[DatabaseField]
		public virtual Guid ProductIngredientValueGuid
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ProductIngredientValueGuid"), Guid.Empty);
			}
			set
			{
				SetValue("ProductIngredientValueGuid", value);
			}
		}


		/// <summary>
		/// Gets or sets the product ingredient value last modified.
		/// </summary>
		[DatabaseField]
		public virtual DateTime ProductIngredientValueLastModified
		{
			get
			{
				return ValidationHelper.GetDateTime(GetValue("ProductIngredientValueLastModified"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("ProductIngredientValueLastModified", value);
			}
		}


		/// <summary>
		/// Gets or sets the product ingredient ID.
		/// </summary>
		[DatabaseField]
		public virtual int ProductIngredientID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductIngredientID"), 0);
			}
			set
			{
				SetValue("ProductIngredientID", value);
			}
		}


		/// <summary>
		/// Gets or sets the product ID.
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
		/// Deletes the object using appropriate provider.
		/// </summary>
		protected override void DeleteObject()
		{
			ProductIngredientValueInfoProvider.DeleteProductIngredientValueInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			ProductIngredientValueInfoProvider.SetProductIngredientValueInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected ProductIngredientValueInfo(SerializationInfo info, StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="ProductIngredientValueInfo"/> class.
		/// </summary>
		public ProductIngredientValueInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="ProductIngredientValueInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public ProductIngredientValueInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
