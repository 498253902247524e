using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;

namespace RalvaNix
{
    /// <summary>
    /// Data container class for RalvaNix.DomainCulture.
    /// </summary>
	[Serializable]
    public class DomainCultureInfo : AbstractInfo<DomainCultureInfo>
    {
        /// <summary>
        /// Object type.
        /// </summary>
        public const string OBJECT_TYPE = "ralvanix.domainculture";


        /// <summary>
        /// Type information.
        /// </summary>
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(DomainCultureInfoProvider), OBJECT_TYPE, "RalvaNix.DomainCulture", "DomainCultureID", null, "DomainCultureGUID", null, null, null, null, null, null)
        {
            ModuleName = "RalvaNix",
            TouchCacheDependencies = true,
            ContinuousIntegrationSettings =
            {
                Enabled = true
            },
        };


        /// <summary>
        /// DomainCulture ID.
        /// </summary>
        [DatabaseField]
        public virtual int DomainCultureID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("DomainCultureID"), 0);
            }
            set
            {
                SetValue("DomainCultureID", value);
            }
        }


        /// <summary>
        /// Domain Culture Guid.
        /// </summary>
        [DatabaseField]
        public virtual Guid DomainCultureGUID
        {
            get
            {
                return ValidationHelper.GetGuid(GetValue("DomainCultureGUID"), Guid.Empty);
            }
            set
            {
                SetValue("DomainCultureGUID", value);
            }
        }


        /// <summary>
        /// Site ID.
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
				this.SetValue("SiteId", value, 0);
			}
        }


        /// <summary>
        /// Domain.
        /// </summary>
        [DatabaseField]
        public virtual string Domain
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Domain"), string.Empty);
            }
            set
            {
                SetValue("Domain", value);
            }
        }


        /// <summary>
        /// Culture Code.
        /// </summary>
        [DatabaseField]
        public virtual string CultureCode
        {
            get
            {
                return ValidationHelper.GetString(GetValue("CultureCode"), string.Empty);
            }
            set
            {
                SetValue("CultureCode", value);
            }
        }


        /// <summary>
        /// Ui Culture Code.
        /// </summary>
        [DatabaseField]
        public virtual string UICultureCode
        {
            get
            {
                return ValidationHelper.GetString(GetValue("UICultureCode"), string.Empty);
            }
            set
            {
                SetValue("UICultureCode", value);
            }
        }


        /// <summary>
        /// Culture Alias.
        /// </summary>
        [DatabaseField]
        public virtual string CultureAlias
        {
            get
            {
                return ValidationHelper.GetString(GetValue("CultureAlias"), string.Empty);
            }
            set
            {
                SetValue("CultureAlias", value);
            }
        }


        /// <summary>
        /// Is Default.
        /// </summary>
        [DatabaseField]
        public virtual bool IsDefault
        {
            get
            {
                return ValidationHelper.GetBoolean(GetValue("IsDefault"), false);
            }
            set
            {
                SetValue("IsDefault", value);
            }
        }
        /// <summary>
        /// Deletes the object using appropriate provider.
        /// </summary>
        protected override void DeleteObject()
        {
            DomainCultureInfoProvider.DeleteDomainCultureInfo(this);
        }


        /// <summary>
        /// Updates the object using appropriate provider.
        /// </summary>
        protected override void SetObject()
        {
            DomainCultureInfoProvider.SetDomainCultureInfo(this);
        }


        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        protected DomainCultureInfo(SerializationInfo info, StreamingContext context)
            : base(info, context, TYPEINFO)
        {
        }


		/// <summary>
        /// Creates an empty instance of the <see cref="DomainCultureInfo"/> class.
        /// </summary>
        public DomainCultureInfo()
            : base(TYPEINFO)
        {
        }


        /// <summary>
        /// Creates a new instances of the <see cref="DomainCultureInfo"/> class from the given <see cref="DataRow"/>.
        /// </summary>
        /// <param name="dr">DataRow with the object data.</param>
        public DomainCultureInfo(DataRow dr)
            : base(TYPEINFO, dr)
        {
        }
    }
}
