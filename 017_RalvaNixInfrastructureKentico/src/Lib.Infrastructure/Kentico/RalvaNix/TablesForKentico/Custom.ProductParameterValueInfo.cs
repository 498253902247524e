using System;
using System.Collections.Generic;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using RalvaNix;

[assembly: RegisterObjectType(typeof(ProductParameterValueInfo), ProductParameterValueInfo.OBJECT_TYPE)]

namespace RalvaNix
{
	/// <summary>
	/// Data container class for <see cref="ProductParameterValueInfo"/>.
	/// </summary>
	[Serializable]
	public class ProductParameterValueInfo : AbstractInfo<ProductParameterValueInfo>
	{
		/// <summary>
		/// Object type.
		/// </summary>
		public const string OBJECT_TYPE = "ralvanix.productparametervalue";


		/// <summary>
		/// Type information.
		/// </summary>
		public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ProductParameterValueInfoProvider), OBJECT_TYPE, "RalvaNix.ProductParameterValue", "ProductParameterValueID", "ProductParameterValueLastModified", "ProductParameterValueGuid", null, null, null, null, null, null)
		{
			ModuleName = "RalvaNix",
			TouchCacheDependencies = true,
			DependsOn = new List<ObjectDependency>()
			{
				new ObjectDependency("ProductID", "ralvanix.product", ObjectDependencyEnum.Required),
				new ObjectDependency("ProductParameterID", "ralvanix.productparameter", ObjectDependencyEnum.Required)
			},
		};


		/// <summary>
		/// ProductParameterValue ID.
		/// </summary>
		[DatabaseField]
		public virtual int ProductParameterValueID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductParameterValueID"), 0);
			}
			set
			{
				SetValue("ProductParameterValueID", value);
			}
		}


		/// <summary>
		/// ProductParameterID.
		/// </summary>
		[DatabaseField]
		public virtual int ProductParameterID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductParameterID"), 0);
			}
			set
			{
				SetValue("ProductParameterID", value);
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
		/// Value.
		/// </summary>
		[DatabaseField]
		public virtual string Value
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Value"), String.Empty);
			}
			set
			{
				SetValue("Value", value, String.Empty);
			}
		}


		/// <summary>
		/// ProductParameterValue GUID.
		/// </summary>
		[DatabaseField]
		public virtual Guid ProductParameterValueGuid
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ProductParameterValueGuid"), Guid.Empty);
			}
			set
			{
				SetValue("ProductParameterValueGuid", value);
			}
		}


		/// <summary>
		/// ProductParameterValue last modified.
		/// </summary>
		[DatabaseField]
		public virtual DateTime ProductParameterValueLastModified
		{
			get
			{
				return ValidationHelper.GetDateTime(GetValue("ProductParameterValueLastModified"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("ProductParameterValueLastModified", value);
			}
		}


		/// <summary>
		/// Deletes the object using appropriate provider.
		/// </summary>
		protected override void DeleteObject()
		{
			ProductParameterValueInfoProvider.DeleteProductParameterValueInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			ProductParameterValueInfoProvider.SetProductParameterValueInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected ProductParameterValueInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="ProductParameterValueInfo"/> class.
		/// </summary>
		public ProductParameterValueInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="ProductParameterValueInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public ProductParameterValueInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
