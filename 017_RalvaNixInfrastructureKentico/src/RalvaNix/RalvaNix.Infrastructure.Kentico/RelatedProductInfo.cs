using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using System.Collections.Generic;
[assembly: RegisterObjectType(typeof(Dorbebex.RelatedProductInfo), Dorbebex.RelatedProductInfo.OBJECT_TYPE)]

namespace Dorbebex
{
	/// <summary>
	/// Data container class for <see cref="RelatedProductInfo"/>.
	/// </summary>
	[Serializable]
	public class RelatedProductInfo : AbstractInfo<RelatedProductInfo>
	{
		/// <summary>
		/// Object type.
		/// </summary>
		public const string OBJECT_TYPE = "dorbebex.relatedproduct";


		/// <summary>
		/// Type information.
		/// </summary>
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(RelatedProductInfoProvider), OBJECT_TYPE, "Dorbebex.RelatedProduct", "FavouriteProductID", null, null, null, null, null, null, null, null)
        {
            ModuleName = "Dorbebex",
            TouchCacheDependencies = true,
            DependsOn = new List<ObjectDependency>()
            {
                new ObjectDependency("PageId", "cms.document", ObjectDependencyEnum.Required),
                new ObjectDependency("ProductId", "ralvanix.product", ObjectDependencyEnum.Required),
            },
        };


		/// <summary>
		/// FavouriteProduct ID.
		/// </summary>
		[DatabaseField]
		public virtual int FavouriteProductID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("FavouriteProductID"), 0);
			}
			set
			{
				SetValue("FavouriteProductID", value);
			}
		}


		/// <summary>
		/// Page ID.
		/// </summary>
		[DatabaseField]
		public virtual int PageId
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("PageId"), 0);
			}
			set
			{
				SetValue("PageId", value);
			}
		}


		/// <summary>
		/// Product ID.
		/// </summary>
		[DatabaseField]
		public virtual int ProductId
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductId"), 0);
			}
			set
			{
				SetValue("ProductId", value);
			}
		}


		/// <summary>
		/// Order.
		/// </summary>
		[DatabaseField]
		public virtual int Order
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("Order"), 0);
			}
			set
			{
				SetValue("Order", value);
			}
		}


		/// <summary>
		/// Group.
		/// </summary>
		[DatabaseField]
		public virtual Guid Group
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("Group"), Guid.Empty);
			}
			set
			{
				SetValue("Group", value, Guid.Empty);
			}
		}


		/// <summary>
		/// Deletes the object using appropriate provider.
		/// </summary>
		protected override void DeleteObject()
		{
            RelatedProductInfoProvider.DeleteRelatedProductInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			RelatedProductInfoProvider.SetRelatedProductInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected RelatedProductInfo(SerializationInfo info, StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="RelatedProductInfo"/> class.
		/// </summary>
		public RelatedProductInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="RelatedProductInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public RelatedProductInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
