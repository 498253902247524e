using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using System.Collections.Generic;
[assembly: RegisterObjectType(typeof(Dorbebex.RelatedStoreInfo), Dorbebex.RelatedStoreInfo.OBJECT_TYPE)]

namespace Dorbebex
{
	/// <summary>
	/// Data container class for <see cref="RelatedStoreInfo"/>.
	/// </summary>
	[Serializable]
	public class RelatedStoreInfo : AbstractInfo<RelatedStoreInfo>
	{
		/// <summary>
		/// Object type.
		/// </summary>
		public const string OBJECT_TYPE = "dorbebex.relatedstore";


		/// <summary>
		/// Type information.
		/// </summary>
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(RelatedStoreInfoProvider), OBJECT_TYPE, "Dorbebex.RelatedStore", "RelatedStoreID", null, null, null, null, null, null, null, null)
        {
            ModuleName = "Dorbebex",
            TouchCacheDependencies = true,
            DependsOn = new List<ObjectDependency>()
            {
                new ObjectDependency("PageId", "cms.document", ObjectDependencyEnum.Required),
            },
        };


		/// <summary>
		/// Related Store ID.
		/// </summary>
		[DatabaseField]
		public virtual int RelatedStoreID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("RelatedStoreID"), 0);
			}
			set
			{
				SetValue("RelatedStoreID", value);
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
		/// Store External ID.
		/// </summary>
		[DatabaseField]
		public virtual string StoreExternalId
		{
			get
			{
				return ValidationHelper.GetString(GetValue("StoreExternalId"), String.Empty);
			}
			set
			{
				SetValue("StoreExternalId", value);
			}
		}


		/// <summary>
		/// Deletes the object using appropriate provider.
		/// </summary>
		protected override void DeleteObject()
		{
            RelatedStoreInfoProvider.DeleteRelatedStoreInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			RelatedStoreInfoProvider.SetRelatedStoreInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected RelatedStoreInfo(SerializationInfo info, StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="RelatedStoreInfo"/> class.
		/// </summary>
		public RelatedStoreInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="RelatedStoreInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public RelatedStoreInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
