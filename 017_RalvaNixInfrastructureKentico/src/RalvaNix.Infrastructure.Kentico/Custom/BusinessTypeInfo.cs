/*
 * Defines the data container for business type records on top of the Kentico AbstractInfo base.
 * Each property reads its column through GetValue and coerces the raw value with ValidationHelper,
 * which falls back to a fixed default when the column is unset or cannot be converted. Writes go
 * through SetValue. TYPEINFO states which columns serve as ID, last-modified stamp, GUID, display
 * name and site ID, and points at BusinessTypeInfoProvider. DeleteObject and SetObject call that
 * provider to persist the object. An instance can start empty, from a DataRow, or from serialized
 * data, and each is bound to TYPEINFO.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;

namespace RalvaNix
{
    /// <summary>
    /// Data container class for RalvaNix.BusinessType.
    /// </summary>
	[Serializable]
    public class BusinessTypeInfo : AbstractInfo<BusinessTypeInfo>
    {
        /// <summary>
        /// Object type.
        /// </summary>
        public const string OBJECT_TYPE = "ralvanix.businesstype";


        /// <summary>
        /// Type information.
        /// </summary>
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(BusinessTypeInfoProvider), OBJECT_TYPE, "RalvaNix.BusinessType", "BusinessTypeID", "BusinessTypeLastModified", "BusinessTypeGuid", null, "BusinessTypeDisplayName", null, "BusinessTypeSiteId", null, null)
        {
            ModuleName = "RalvaNix",
            TouchCacheDependencies = true,
        };


        /// <summary>
        /// BusinessType ID.
        /// </summary>
        [DatabaseField]
        public virtual int BusinessTypeID
        {
            get
            {
                // A missing or non-numeric value yields 0, so an instance that has not been saved
                // reads 0 here.
                return ValidationHelper.GetInteger(GetValue("BusinessTypeID"), 0);
            }
            set
            {
                SetValue("BusinessTypeID", value);
            }
        }


        /// <summary>
        /// BusinessType guid.
        /// </summary>
        [DatabaseField]
        public virtual Guid BusinessTypeGuid
        {
            get
            {
                // Returns Guid.Empty when the column is unset, for example on an instance made
                // with the parameterless constructor.
                return ValidationHelper.GetGuid(GetValue("BusinessTypeGuid"), Guid.Empty);
            }
            set
            {
                SetValue("BusinessTypeGuid", value);
            }
        }


        /// <summary>
        /// BusinessType last modified.
        /// </summary>
        [DatabaseField]
        public virtual DateTime BusinessTypeLastModified
        {
            get
            {
                // An unset date reads as DateTimeHelper.ZERO_TIME instead of throwing. TYPEINFO
                // names this column as the last-modified stamp.
                return ValidationHelper.GetDateTime(GetValue("BusinessTypeLastModified"), DateTimeHelper.ZERO_TIME);
            }
            set
            {
                SetValue("BusinessTypeLastModified", value);
            }
        }


        /// <summary>
        /// BusinessType DisplayName.
        /// </summary>
        [DatabaseField]
        public virtual string BusinessTypeDisplayName
        {
            get
            {
                // TYPEINFO names this as the display name column. An unset value reads as an empty
                // string, never null.
                return ValidationHelper.GetString(GetValue("BusinessTypeDisplayName"), string.Empty);
            }
            set
            {
                SetValue("BusinessTypeDisplayName", value);
            }
        }


        /// <summary>
        /// BusinessType Group name.
        /// </summary>
        [DatabaseField]
        public virtual string BusinessTypeGroupName
        {
            get
            {
                return ValidationHelper.GetString(GetValue("BusinessTypeGroupName"), string.Empty);
            }
            set
            {
                SetValue("BusinessTypeGroupName", value);
            }
        }


        /// <summary>
        /// BusinessType Sap Segment L1.
        /// </summary>
        [DatabaseField]
        public virtual string BusinessTypeSapSegmentL1
        {
            get
            {
                // An unset or null column reads back as an empty string.
                return ValidationHelper.GetString(GetValue("BusinessTypeSapSegmentL1"), "");
            }
            set
            {
                // The third argument is the default value, and Kentico's SetValue stores null when
                // the value equals it. Assigning "" therefore clears the column, and the getter
                // still returns "".
                SetValue("BusinessTypeSapSegmentL1", value, "");
            }
        }


        /// <summary>
        /// BusinessType Sap Segment L2.
        /// </summary>
        [DatabaseField]
        public virtual string BusinessTypeSapSegmentL2
        {
            get
            {
                return ValidationHelper.GetString(GetValue("BusinessTypeSapSegmentL2"), "");
            }
            set
            {
                // Same default-to-null handling as the L1 segment: "" is written as null and read
                // back as "".
                SetValue("BusinessTypeSapSegmentL2", value, "");
            }
        }


        /// <summary>
        /// BusinessType Translatable culture code.
        /// </summary>
        [DatabaseField]
        public virtual string BusinessTypeCultureCode
        {
            get
            {
                return ValidationHelper.GetString(GetValue("BusinessTypeCultureCode"), string.Empty);
            }
            set
            {
                SetValue("BusinessTypeCultureCode", value);
            }
        }


        /// <summary>
        /// BusinessType SiteId.
        /// </summary>
        [DatabaseField]
        public virtual int BusinessTypeSiteId
        {
            get
            {
                // TYPEINFO names this as the site column. An unset value reads 0.
                return ValidationHelper.GetInteger(GetValue("BusinessTypeSiteId"), 0);
            }
            set
            {
                SetValue("BusinessTypeSiteId", value);
            }
        }


        /// <summary>
        /// BusinessType ImageGuid.
        /// </summary>
        [DatabaseField]
        public virtual Guid BusinessTypeImage
        {
            get
            {
                return ValidationHelper.GetGuid(GetValue("BusinessTypeImage"), Guid.Empty);
            }
            set
			{
				// Assigning Guid.Empty stores null rather than the empty GUID itself. The getter
				// maps null back to Guid.Empty, so both cases look the same to callers.
				this.SetValue("BusinessTypeImage", value, Guid.Empty);
			}
        }


        /// <summary>
        /// BusinessType LargeImageGuid.
        /// </summary>
        [DatabaseField]
        public virtual Guid BusinessTypeImageLarge
        {
            get
            {
                return ValidationHelper.GetGuid(GetValue("BusinessTypeImageLarge"), Guid.Empty);
            }
            set
			{
				// Same handling as BusinessTypeImage: Guid.Empty clears the column.
				this.SetValue("BusinessTypeImageLarge", value, Guid.Empty);
			}
        }


        /// <summary>
        /// BusinessType Order.
        /// </summary>
        [DatabaseField]
        public virtual int BusinessTypeOrder
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("BusinessTypeOrder"), 0);
            }
            set
			{
				// Assigning 0 stores null, which reads back as 0, so an explicit zero order and an
				// unset one cannot be told apart.
				this.SetValue("BusinessTypeOrder", value, 0);
			}
        }
        /// <summary>
        /// Deletes the object using appropriate provider.
        /// </summary>
        protected override void DeleteObject()
        {
            // The base class delete path calls this override, and BusinessTypeInfoProvider does
            // the actual removal.
            BusinessTypeInfoProvider.DeleteBusinessTypeInfo(this);
        }


        /// <summary>
        /// Updates the object using appropriate provider.
        /// </summary>
        protected override void SetObject()
        {
            // The base class save path calls this override, and persisting the object is delegated
            // to BusinessTypeInfoProvider.
            BusinessTypeInfoProvider.SetBusinessTypeInfo(this);
        }


        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        protected BusinessTypeInfo(SerializationInfo info, StreamingContext context)
            : base(info, context, TYPEINFO)
        {
        }


		/// <summary>
        /// Creates an empty instance of the <see cref="BusinessTypeInfo"/> class.
        /// </summary>
        public BusinessTypeInfo()
            : base(TYPEINFO)
        {
        }


        /// <summary>
        /// Creates a new instances of the <see cref="BusinessTypeInfo"/> class from the given <see cref="DataRow"/>.
        /// </summary>
        /// <param name="dr">DataRow with the object data.</param>
        public BusinessTypeInfo(DataRow dr)
            : base(TYPEINFO, dr)
        {
        }
    }
}
