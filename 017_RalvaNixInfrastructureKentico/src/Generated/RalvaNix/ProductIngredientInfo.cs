using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using RalvaNix;

[assembly: RegisterObjectType(typeof(ProductIngredientInfo), ProductIngredientInfo.OBJECT_TYPE)]

namespace RalvaNix
{
	/// <summary>
	/// Data container class for <see cref="ProductIngredientInfo"/>.
	/// </summary>
	[Serializable]
	public class ProductIngredientInfo : AbstractInfo<ProductIngredientInfo>
	{
		/// <summary>
		/// Object type.
		/// </summary>
		public const string OBJECT_TYPE = "ralvanix.productingredient";


		/// <summary>
		/// Type information.
		/// </summary>
		public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ProductIngredientInfoProvider), OBJECT_TYPE, "RalvaNix.ProductIngredient", "ProductIngredientID", "ProductIngredientLastModified", "ProductIngredientGuid", null, null, null, null, null, null)
		{
			ModuleName = "RalvaNix",
			TouchCacheDependencies = true,
		};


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
		/// Gets or sets the product ingredient guid.
		/// </summary>
		[DatabaseField]
		public virtual Guid ProductIngredientGuid
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ProductIngredientGuid"), Guid.Empty);
			}
			set
			{
				SetValue("ProductIngredientGuid", value);
			}
		}


		/// <summary>
		/// Gets or sets the product ingredient last modified.
		/// </summary>
		[DatabaseField]
		public virtual DateTime ProductIngredientLastModified
		{
			get
			{
				return ValidationHelper.GetDateTime(GetValue("ProductIngredientLastModified"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("ProductIngredientLastModified", value);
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
		/// Gets or sets the product parameter group ID.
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
		protected override void DeleteObject()
		{
			ProductIngredientInfoProvider.DeleteProductIngredientInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			ProductIngredientInfoProvider.SetProductIngredientInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected ProductIngredientInfo(SerializationInfo info, StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="ProductIngredientInfo"/> class.
		/// </summary>
		public ProductIngredientInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="ProductIngredientInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public ProductIngredientInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
