using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using System.Collections.Generic;
[assembly: RegisterObjectType(typeof(Dorbebex.RelatedProductCategoryInfo), Dorbebex.RelatedProductCategoryInfo.OBJECT_TYPE)]

namespace Dorbebex
{
	/// <summary>
	/// Data container class for <see cref="RelatedProductCategoryInfo"/>.
	/// </summary>
	[Serializable]
	public class RelatedProductCategoryInfo : AbstractInfo<RelatedProductCategoryInfo>
	{
		/// <summary>
		/// Object type.
		/// </summary>
		public const string OBJECT_TYPE = "dorbebex.relatedproductcategory";


		/// <summary>
		/// Type information.
		/// </summary>
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(RelatedProductCategoryInfoProvider), OBJECT_TYPE, "Dorbebex.RelatedProductCategory", "RelatedProductCategoryID", null, null, null, null, null, null, null, null)
        {
            ModuleName = "Dorbebex",
            TouchCacheDependencies = true,
            DependsOn = new List<ObjectDependency>()
            {
                new ObjectDependency("PageId", "cms.document", ObjectDependencyEnum.Required),
                new ObjectDependency("ProductCategoryID", "ralvanix.productcategory", ObjectDependencyEnum.Required),
            },
        };


		/// <summary>
		/// RelatedProductCategory ID.
		/// </summary>
		[DatabaseField]
		public virtual int RelatedProductCategoryID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("RelatedProductCategoryID"), 0);
			}
			set
			{
				SetValue("RelatedProductCategoryID", value);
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
		/// Product Category ID.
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
		/// Deletes the object using appropriate provider.
		/// </summary>
		protected override void DeleteObject()
		{
            RelatedProductCategoryInfoProvider.DeleteRelatedProductCategoryInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			RelatedProductCategoryInfoProvider.SetRelatedProductCategoryInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected RelatedProductCategoryInfo(SerializationInfo info, StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="RelatedProductCategoryInfo"/> class.
		/// </summary>
		public RelatedProductCategoryInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="RelatedProductCategoryInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public RelatedProductCategoryInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
