using System;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using RalvaNix;

[assembly: RegisterObjectType(typeof(ProductParameterInfo), ProductParameterInfo.OBJECT_TYPE)]

namespace RalvaNix
{
	/// <summary>
	/// Data container class for <see cref="ProductParameterInfo"/>.
	/// </summary>
	[Serializable]
	public class ProductParameterInfo : AbstractInfo<ProductParameterInfo>
	{
		/// <summary>
		/// Object type.
		/// </summary>
		public const string OBJECT_TYPE = "ralvanix.productparameter";


		/// <summary>
		/// Type information.
		/// </summary>
		public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ProductParameterInfoProvider), OBJECT_TYPE, "RalvaNix.ProductParameter", "ProductParameterID", "ProductParameterLastModified", "ProductParameterGuid", null, "Title", null, null, null, null)
		{
			ModuleName = "RalvaNix",
			TouchCacheDependencies = true
			
		};


		/// <summary>
		/// ProductParameter ID.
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
		/// ProductParameter GUID.
		/// </summary>
		[DatabaseField]
		public virtual Guid ProductParameterGuid
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ProductParameterGuid"), Guid.Empty);
			}
			set
			{
				SetValue("ProductParameterGuid", value);
			}
		}


		/// <summary>
		/// ProductParameter last modified.
		/// </summary>
		[DatabaseField]
		public virtual DateTime ProductParameterLastModified
		{
			get
			{
				return ValidationHelper.GetDateTime(GetValue("ProductParameterLastModified"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("ProductParameterLastModified", value);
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
		/// ProductParameterGroupID.
		/// </summary>
		[DatabaseField]
		public virtual int ProductParameterGroupID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductParameterGroupID"), 0);
			}
			set
			{
				SetValue("ProductParameterGroupID", value, 0);
			}
		}


		/// <summary>
		/// Icon.
		/// </summary>
		[DatabaseField]
		public virtual string Icon
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Icon"), String.Empty);
			}
			set
			{
				SetValue("Icon", value, String.Empty);
			}
		}


		/// <summary>
		/// Unit.
		/// </summary>
		[DatabaseField]
		public virtual string Unit
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Unit"), String.Empty);
			}
			set
			{
				SetValue("Unit", value, String.Empty);
			}
		}


		/// <summary>
		/// Deletes the object using appropriate provider.
		/// </summary>
		protected override void DeleteObject()
		{
			ProductParameterInfoProvider.DeleteProductParameterInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			ProductParameterInfoProvider.SetProductParameterInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected ProductParameterInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="ProductParameterInfo"/> class.
		/// </summary>
		public ProductParameterInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="ProductParameterInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public ProductParameterInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
