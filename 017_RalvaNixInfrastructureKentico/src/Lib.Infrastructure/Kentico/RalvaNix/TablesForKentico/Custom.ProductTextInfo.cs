using System;
using System.Collections.Generic;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using RalvaNix;

[assembly: RegisterObjectType(typeof(ProductTextInfo), ProductTextInfo.OBJECT_TYPE)]

namespace RalvaNix
{
	/// <summary>
	/// Data container class for <see cref="ProductTextInfo"/>.
	/// </summary>
	[Serializable]
	public class ProductTextInfo : AbstractInfo<ProductTextInfo>
	{
		/// <summary>
		/// Object type.
		/// </summary>
		public const string OBJECT_TYPE = "ralvanix.producttext";


		/// <summary>
		/// Type information.
		/// </summary>
		public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ProductTextInfoProvider), OBJECT_TYPE, "RalvaNix.ProductText", "ProductTextID", "ProductTextLastModified", "ProductTextGuid", null, null, null, null, "ProductID", "ralvanix.product")
		{
			ModuleName = "RalvaNix",
			TouchCacheDependencies = true,
			DependsOn = new List<ObjectDependency>()
			{
				new ObjectDependency("ProductID", "ralvanix.product", ObjectDependencyEnum.Required),
			},
		};


		/// <summary>
		/// ProductText ID.
		/// </summary>
		[DatabaseField]
		public virtual int ProductTextID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductTextID"), 0);
			}
			set
			{
				SetValue("ProductTextID", value);
			}
		}


		/// <summary>
		/// ProductText GUID.
		/// </summary>
		[DatabaseField]
		public virtual Guid ProductTextGuid
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ProductTextGuid"), Guid.Empty);
			}
			set
			{
				SetValue("ProductTextGuid", value);
			}
		}


		/// <summary>
		/// ProductText last modified.
		/// </summary>
		[DatabaseField]
		public virtual DateTime ProductTextLastModified
		{
			get
			{
				return ValidationHelper.GetDateTime(GetValue("ProductTextLastModified"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("ProductTextLastModified", value);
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
				SetValue("ProductID", value, 0);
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
		/// LegalName.
		/// </summary>
		[DatabaseField]
		public virtual string LegalName
		{
			get
			{
				return ValidationHelper.GetString(GetValue("LegalName"), String.Empty);
			}
			set
			{
				SetValue("LegalName", value, String.Empty);
			}
		}


		/// <summary>
		/// Oneliner.
		/// </summary>
		[DatabaseField]
		public virtual string Oneliner
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Oneliner"), String.Empty);
			}
			set
			{
				SetValue("Oneliner", value, String.Empty);
			}
		}


		/// <summary>
		/// PackagingNote.
		/// </summary>
		[DatabaseField]
		public virtual string PackagingNote
		{
			get
			{
				return ValidationHelper.GetString(GetValue("PackagingNote"), String.Empty);
			}
			set
			{
				SetValue("PackagingNote", value, String.Empty);
			}
		}


		/// <summary>
		/// ShortDescription.
		/// </summary>
		[DatabaseField]
		public virtual string ShortDescription
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ShortDescription"), String.Empty);
			}
			set
			{
				SetValue("ShortDescription", value, String.Empty);
			}
		}


		/// <summary>
		/// Description.
		/// </summary>
		[DatabaseField]
		public virtual string Description
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Description"), String.Empty);
			}
			set
			{
				SetValue("Description", value, String.Empty);
			}
		}


		/// <summary>
		/// Likes.
		/// </summary>
		[DatabaseField]
		public virtual int Likes
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("Likes"), 0);
			}
			set
			{
				SetValue("Likes", value, 0);
			}
		}


		/// <summary>
		/// Culture.
		/// </summary>
		[DatabaseField]
		public virtual string Culture
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Culture"), String.Empty);
			}
			set
			{
				SetValue("Culture", value);
			}
		}


		/// <summary>
		/// IsNew.
		/// </summary>
		[DatabaseField]
		public virtual bool IsNew
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("IsNew"), false);
			}
			set
			{
				SetValue("IsNew", value);
			}
		}


		/// <summary>
		/// Deletes the object using appropriate provider.
		/// </summary>
		protected override void DeleteObject()
		{
			ProductTextInfoProvider.DeleteProductTextInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			ProductTextInfoProvider.SetProductTextInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected ProductTextInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="ProductTextInfo"/> class.
		/// </summary>
		public ProductTextInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="ProductTextInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public ProductTextInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
