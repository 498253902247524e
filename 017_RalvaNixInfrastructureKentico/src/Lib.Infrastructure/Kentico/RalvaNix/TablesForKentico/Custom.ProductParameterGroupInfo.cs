using System;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using RalvaNix;

[assembly: RegisterObjectType(typeof(ProductParameterGroupInfo), ProductParameterGroupInfo.OBJECT_TYPE)]

namespace RalvaNix
{
	/// <summary>
	/// Data container class for <see cref="ProductParameterGroupInfo"/>.
	/// </summary>
	[Serializable]
	public class ProductParameterGroupInfo : AbstractInfo<ProductParameterGroupInfo>
	{
		/// <summary>
		/// Object type.
		/// </summary>
		public const string OBJECT_TYPE = "ralvanix.productparametergroup";


		/// <summary>
		/// Type information.
		/// </summary>
		public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ProductParameterGroupInfoProvider), OBJECT_TYPE, "RalvaNix.ProductParameterGroup", "ProductParameterGroupID", "ProductParameterGroupLastModified", "ProductParameterGroupGuid", null, "Title", null, null, null, null)
		{
			ModuleName = "RalvaNix",
			TouchCacheDependencies = true,
			OrderColumn = "ProductParameterGroupOrder",
		};


		/// <summary>
		/// ProductParameterGroup ID.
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
				SetValue("ProductParameterGroupID", value);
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
		/// Name.
		/// </summary>
		[DatabaseField]
		public virtual string Name
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Name"), String.Empty);
			}
			set
			{
				SetValue("Name", value, String.Empty);
			}
		}


		/// <summary>
		/// FilterType.
		/// </summary>
		[DatabaseField]
		public virtual int FilterType
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("FilterType"), 0);
			}
			set
			{
				SetValue("FilterType", value, 0);
			}
		}


		/// <summary>
		/// ControlType.
		/// </summary>
		[DatabaseField]
		public virtual int ControlType
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ControlType"), 0);
			}
			set
			{
				SetValue("ControlType", value, 0);
			}
		}


		/// <summary>
		/// ShowInFilter.
		/// </summary>
		[DatabaseField]
		public virtual bool ShowInFilter
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("ShowInFilter"), true);
			}
			set
			{
				SetValue("ShowInFilter", value);
			}
		}


		/// <summary>
		/// ProductParameterGroupOrder.
		/// </summary>
		[DatabaseField]
		public virtual int ProductParameterGroupOrder
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductParameterGroupOrder"), 0);
			}
			set
			{
				SetValue("ProductParameterGroupOrder", value, 0);
			}
		}


		/// <summary>
		/// ProductParameterGroup GUID.
		/// </summary>
		[DatabaseField]
		public virtual Guid ProductParameterGroupGuid
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ProductParameterGroupGuid"), Guid.Empty);
			}
			set
			{
				SetValue("ProductParameterGroupGuid", value);
			}
		}


		/// <summary>
		/// ProductParameterGroup last modified.
		/// </summary>
		[DatabaseField]
		public virtual DateTime ProductParameterGroupLastModified
		{
			get
			{
				return ValidationHelper.GetDateTime(GetValue("ProductParameterGroupLastModified"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("ProductParameterGroupLastModified", value);
			}
		}


		/// <summary>
		/// SiteId.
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
				SetValue("SiteId", value, 0);
			}
		}


		/// <summary>
		/// Deletes the object using appropriate provider.
		/// </summary>
		protected override void DeleteObject()
		{
			ProductParameterGroupInfoProvider.DeleteProductParameterGroupInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			ProductParameterGroupInfoProvider.SetProductParameterGroupInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected ProductParameterGroupInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="ProductParameterGroupInfo"/> class.
		/// </summary>
		public ProductParameterGroupInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="ProductParameterGroupInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public ProductParameterGroupInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
