using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;
using RalvaNix;

[assembly: RegisterObjectType(typeof(WishListItemInfo), WishListItemInfo.OBJECT_TYPE)]

namespace RalvaNix
{
    /// <summary>
    /// Data container class for <see cref="WishListItemInfo"/>.
    /// </summary>
    [Serializable]
    public class WishListItemInfo : AbstractInfo<WishListItemInfo>
    {
        /// <summary>
        /// Object type.
        /// </summary>
        public const string OBJECT_TYPE = "ralvanix.wishlistitem";


        /// <summary>
        /// Type information.
        /// </summary>
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(WishListItemInfoProvider), OBJECT_TYPE, "RalvaNix.WishListItem", "WishListItemID", "WishListItemLastModified", "WishListItemGuid", null, null, null, "SiteId", null, null)
        {
            ModuleName = "RalvaNix",
            TouchCacheDependencies = true,
        };


        /// <summary>
        /// Gets or sets the value of the 'WishListItemID' field.
        /// </summary>
        [DatabaseField]
        public virtual int WishListItemID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("WishListItemID"), 0);
            }
            set
            {
                SetValue("WishListItemID", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'WishListItemGuid' field.
        /// </summary>
        [DatabaseField]
        public virtual Guid WishListItemGuid
        {
            get
            {
                return ValidationHelper.GetGuid(GetValue("WishListItemGuid"), Guid.Empty);
            }
            set
            {
                SetValue("WishListItemGuid", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'WishListItemLastModified' field.
        /// </summary>
        [DatabaseField]
        public virtual DateTime WishListItemLastModified
        {
            get
            {
                return ValidationHelper.GetDateTime(GetValue("WishListItemLastModified"), DateTimeHelper.ZERO_TIME);
            }
            set
            {
                SetValue("WishListItemLastModified", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'WishListGuid' field.
        /// </summary>
        [DatabaseField]
        public virtual Guid WishListGuid
        {
            get
            {
                return ValidationHelper.GetGuid(GetValue("WishListGuid"), Guid.Empty);
            }
            set
            {
                SetValue("WishListGuid", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'ProductCode' field.
        /// </summary>
        [DatabaseField]
        public virtual string ProductCode
        {
            get
            {
                return ValidationHelper.GetString(GetValue("ProductCode"), string.Empty);
            }
            set
            {
                SetValue("ProductCode", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'Culture' field.
        /// </summary>
        [DatabaseField]
        public virtual string Culture
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Culture"), string.Empty);
            }
            set
            {
                SetValue("Culture", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'SiteId' field.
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
                SetValue("SiteId", value);
            }
        }


        /// <summary>
        /// Deletes the object using appropriate provider.
        /// </summary>
        protected override void DeleteObject()
        {
            WishListItemInfoProvider.DeleteWishListItemInfo(this);
        }


        /// <summary>
        /// Updates the object using appropriate provider.
        /// </summary>
        protected override void SetObject()
        {
            WishListItemInfoProvider.SetWishListItemInfo(this);
        }


        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        protected WishListItemInfo(SerializationInfo info, StreamingContext context)
            : base(info, context, TYPEINFO)
        {
        }


        /// <summary>
        /// Creates an empty instance of the <see cref="WishListItemInfo"/> class.
        /// </summary>
        public WishListItemInfo()
            : base(TYPEINFO)
        {
        }


        /// <summary>
        /// Creates a new instances of the <see cref="WishListItemInfo"/> class from the given <see cref="DataRow"/>.
        /// </summary>
        /// <param name="dr">DataRow with the object data.</param>
        public WishListItemInfo(DataRow dr)
            : base(TYPEINFO, dr)
        {
        }
    }
}
