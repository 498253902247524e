using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;

namespace RalvaNix
{
    /// <summary>
    /// Data container class for RalvaNix.LinkedProduct.
    /// </summary>
	[Serializable]
    public class LinkedProductInfo : AbstractInfo<LinkedProductInfo>
    {
        /// <summary>
        /// Object type.
        /// </summary>
        public const string OBJECT_TYPE = "ralvanix.linkedproduct";


        /// <summary>
        /// Type information.
        /// </summary>
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(LinkedProductInfoProvider), OBJECT_TYPE, "RalvaNix.LinkedProduct", "LinkedProductID", null, null, null, null, null, null, null, null)
        {
            ModuleName = "RalvaNix",
            DependsOn = new List<ObjectDependency>()
            {
                new ObjectDependency("LeftProductId", "ralvanix.product", ObjectDependencyEnum.Required),
                new ObjectDependency("RightProductId", "ralvanix.product", ObjectDependencyEnum.Required),
            },
            TouchCacheDependencies = true,
        };


        /// <summary>
        /// LinkedProduct id.
        /// </summary>
        [DatabaseField]
        public virtual int LinkedProductID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("LinkedProductID"), 0);
            }
            set
            {
                SetValue("LinkedProductID", value);
            }
        }


        /// <summary>
        /// Left product Id, required.
        /// </summary>
        [DatabaseField]
        public virtual int LeftProductId
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("LeftProductId"), 0);
            }
            set
            {
                SetValue("LeftProductId", value);
            }
        }


        /// <summary>
        /// Right product Id, required.
        /// </summary>
        [DatabaseField]
        public virtual int RightProductId
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("RightProductId"), 0);
            }
            set
            {
                SetValue("RightProductId", value);
            }
        }


        /// <summary>
        /// Linked product order, required.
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
        /// Link product type.
        /// </summary>
        [DatabaseField]
        public virtual string Type
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Type"), string.Empty);
            }
            set
            {
                SetValue("Type", value);
            }
        }


        /// <summary>
        /// Culture code, used for translation.
        /// </summary>
        [DatabaseField]
        public virtual string CultureCode
        {
            get
            {
                return ValidationHelper.GetString(GetValue("CultureCode"), "");
            }
            set
            {
                SetValue("CultureCode", value, "");
            }
        }
        /// <summary>
        /// Deletes the object using appropriate provider.
        /// </summary>
        protected override void DeleteObject()
        {
            LinkedProductInfoProvider.DeleteLinkedProductInfo(this);
        }


        /// <summary>
        /// Updates the object using appropriate provider.
        /// </summary>
        protected override void SetObject()
        {
            LinkedProductInfoProvider.SetLinkedProductInfo(this);
        }


        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        protected LinkedProductInfo(SerializationInfo info, StreamingContext context)
            : base(info, context, TYPEINFO)
        {
        }


		/// <summary>
        /// Creates an empty instance of the <see cref="LinkedProductInfo"/> class.
        /// </summary>
        public LinkedProductInfo()
            : base(TYPEINFO)
        {
        }


        /// <summary>
        /// Creates a new instances of the <see cref="LinkedProductInfo"/> class from the given <see cref="DataRow"/>.
        /// </summary>
        /// <param name="dr">DataRow with the object data.</param>
        public LinkedProductInfo(DataRow dr)
            : base(TYPEINFO, dr)
        {
        }
    }
}
