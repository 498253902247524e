using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using RalvaNix;

[assembly: RegisterObjectType(typeof(ProductInfo), ProductInfo.OBJECT_TYPE)]

namespace RalvaNix
{
	/// <summary>
	/// Data container class for <see cref="ProductInfo"/>.
	/// </summary>
	[Serializable]
	public class ProductInfo : AbstractInfo<ProductInfo>
	{
		/// <summary>
		/// Object type.
		/// </summary>
		public const string OBJECT_TYPE = "ralvanix.product";


		/// <summary>
		/// Type information.
		/// </summary>
		public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ProductInfoProvider), OBJECT_TYPE, "RalvaNix.Product", "ProductID", "ProductLastModified", "ProductGuid", null, "Name", null, null, null, null)
		{
			ModuleName = "RalvaNix",
			TouchCacheDependencies = true,
		};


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
		/// Gets or sets the code.
		/// </summary>
		[DatabaseField]
		public virtual string Code
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Code"), string.Empty);
			}
			set
			{
				SetValue("Code", value);
			}
		}


		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		[DatabaseField]
		public virtual string Name
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Name"), string.Empty);
			}
			set
			{
				SetValue("Name", value);
			}
		}


		/// <summary>
		/// Gets or sets the priority.
		/// </summary>
		[DatabaseField]
		public virtual int Priority
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("Priority"), 0);
			}
			set
			{
				SetValue("Priority", value, 0);
			}
		}


		/// <summary>
		/// Gets or sets the is new.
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
		/// Gets or sets the is new packaging.
		/// </summary>
		[DatabaseField]
		public virtual bool IsNewPackaging
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("IsNewPackaging"), false);
			}
			set
			{
				SetValue("IsNewPackaging", value);
			}
		}


		/// <summary>
		/// Gets or sets the is on request.
		/// </summary>
		[DatabaseField]
		public virtual bool IsOnRequest
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("IsOnRequest"), false);
			}
			set
			{
				SetValue("IsOnRequest", value);
			}
		}


		/// <summary>
		/// Gets or sets the is mix.
		/// </summary>
		[DatabaseField]
		public virtual bool IsMix
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("IsMix"), false);
			}
			set
			{
				SetValue("IsMix", value);
			}
		}


		/// <summary>
		/// Gets or sets the is enabled.
		/// </summary>
		[DatabaseField]
		public virtual bool IsEnabled
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("IsEnabled"), true);
			}
			set
			{
				SetValue("IsEnabled", value);
			}
		}


		/// <summary>
		/// Gets or sets the parent code.
		/// </summary>
		[DatabaseField]
		public virtual string ParentCode
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ParentCode"), string.Empty);
			}
			set
			{
				SetValue("ParentCode", value, string.Empty);
			}
		}


		/// <summary>
		/// Gets or sets the product variant ID.
		/// </summary>
		[DatabaseField]
		public virtual int ProductVariantID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ProductVariantID"), 0);
			}
			set
			{
				SetValue("ProductVariantID", value, 0);
			}
		}


		/// <summary>
		/// Gets or sets the baking technology ID.
		/// </summary>
		[DatabaseField]
		public virtual int BakingTechnologyID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("BakingTechnologyID"), 0);
			}
			set
			{
				SetValue("BakingTechnologyID", value, 0);
			}
		}


		/// <summary>
		/// Gets or sets the brand IDs.
		/// </summary>
		[DatabaseField]
		public virtual string BrandIDs
		{
			get
			{
				return ValidationHelper.GetString(GetValue("BrandIDs"), string.Empty);
			}
			set
			{
				SetValue("BrandIDs", value, string.Empty);
			}
		}


		/// <summary>
		/// Gets or sets the concept ID.
		/// </summary>
		[DatabaseField]
		public virtual int ConceptID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ConceptID"), 0);
			}
			set
			{
				SetValue("ConceptID", value, 0);
			}
		}


		/// <summary>
		/// Gets or sets the concept i ds.
		/// </summary>
		[DatabaseField]
		public virtual string ConceptIDs
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ConceptIDs"), string.Empty);
			}
			set
			{
				SetValue("ConceptIDs", value, string.Empty);
			}
		}


		/// <summary>
		/// Gets or sets the moment i ds.
		/// </summary>
		[DatabaseField]
		public virtual string MomentIDs
		{
			get
			{
				return ValidationHelper.GetString(GetValue("MomentIDs"), string.Empty);
			}
			set
			{
				SetValue("MomentIDs", value, string.Empty);
			}
		}


		/// <summary>
		/// Gets or sets the you tube ID.
		/// </summary>
		[DatabaseField]
		public virtual string YouTubeID
		{
			get
			{
				return ValidationHelper.GetString(GetValue("YouTubeID"), string.Empty);
			}
			set
			{
				SetValue("YouTubeID", value, string.Empty);
			}
		}


		/// <summary>
		/// Gets or sets the images.
		/// </summary>
		[DatabaseField]
		public virtual Guid Images
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("Images"), Guid.Empty);
			}
			set
			{
				SetValue("Images", value, Guid.Empty);
			}
		}


		/// <summary>
		/// Gets or sets the alternative image.
		/// </summary>
		[DatabaseField]
		public virtual Guid AlternativeImage
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("AlternativeImage"), Guid.Empty);
			}
			set
			{
				SetValue("AlternativeImage", value, Guid.Empty);
			}
		}


		/// <summary>
		/// Gets or sets the gallery.
		/// </summary>
		[DatabaseField]
		public virtual string Gallery
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Gallery"), string.Empty);
			}
			set
			{
				SetValue("Gallery", value, string.Empty);
			}
		}


		/// <summary>
		/// Gets or sets the attachments.
		/// </summary>
		[DatabaseField]
		public virtual string Attachments
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Attachments"), string.Empty);
			}
			set
			{
				SetValue("Attachments", value, string.Empty);
			}
		}


		/// <summary>
		/// Gets or sets the product guid.
		/// </summary>
		[DatabaseField]
		public virtual Guid ProductGuid
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ProductGuid"), Guid.Empty);
			}
			set
			{
				SetValue("ProductGuid", value);
			}
		}


		/// <summary>
		/// Gets or sets the product last modified.
		/// </summary>
		[DatabaseField]
		public virtual DateTime ProductLastModified
		{
			get
			{
				return ValidationHelper.GetDateTime(GetValue("ProductLastModified"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("ProductLastModified", value);
			}
		}
		protected override void DeleteObject()
		{
			ProductInfoProvider.DeleteProductInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			ProductInfoProvider.SetProductInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected ProductInfo(SerializationInfo info, StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="ProductInfo"/> class.
		/// </summary>
		public ProductInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="ProductInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public ProductInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
