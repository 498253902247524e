using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;
using RalvaNix;

[assembly: RegisterObjectType(typeof(AdvisorSettingsInfo), AdvisorSettingsInfo.OBJECT_TYPE)]

namespace RalvaNix
{
    /// <summary>
    /// Data container class for <see cref="AdvisorSettingsInfo"/>.
    /// </summary>
    [Serializable]
    public class AdvisorSettingsInfo : AbstractInfo<AdvisorSettingsInfo>
    {
        /// <summary>
        /// Object type.
        /// </summary>
        public const string OBJECT_TYPE = "ralvanix.advisorsettings";


        /// <summary>
        /// Type information.
        /// </summary>
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(AdvisorSettingsInfoProvider), OBJECT_TYPE, "RalvaNix.AdvisorSettings", "AdvisorSettingsID", "AdvisorSettingsLastModified", "AdvisorSettingsGuid", null, null, null, null, null, null)
        {
            ModuleName = "RalvaNix",
            TouchCacheDependencies = true,
        };


        /// <summary>
        /// Gets or sets the value of the 'AdvisorSettingsID' field.
        /// </summary>
        [DatabaseField]
        public virtual int AdvisorSettingsID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("AdvisorSettingsID"), 0);
            }
            set
            {
                SetValue("AdvisorSettingsID", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'AdvisorSettingsGuid' field.
        /// </summary>
        [DatabaseField]
        public virtual Guid AdvisorSettingsGuid
        {
            get
            {
                return ValidationHelper.GetGuid(GetValue("AdvisorSettingsGuid"), Guid.Empty);
            }
            set
            {
                SetValue("AdvisorSettingsGuid", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'AdvisorSettingsLastModified' field.
        /// </summary>
        [DatabaseField]
        public virtual DateTime AdvisorSettingsLastModified
        {
            get
            {
                return ValidationHelper.GetDateTime(GetValue("AdvisorSettingsLastModified"), DateTimeHelper.ZERO_TIME);
            }
            set
            {
                SetValue("AdvisorSettingsLastModified", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'AdvisorSettingsJson' field.
        /// </summary>
        [DatabaseField]
        public virtual string AdvisorSettingsJson
        {
            get
            {
                return ValidationHelper.GetString(GetValue("AdvisorSettingsJson"), string.Empty);
            }
            set
            {
                SetValue("AdvisorSettingsJson", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'AdvisorSettingsCulture' field.
        /// </summary>
        [DatabaseField]
        public virtual string AdvisorSettingsCulture
        {
            get
            {
                return ValidationHelper.GetString(GetValue("AdvisorSettingsCulture"), string.Empty);
            }
            set
            {
                SetValue("AdvisorSettingsCulture", value);
            }
        }


        /// <summary>
        /// Deletes the object using appropriate provider.
        /// </summary>
        protected override void DeleteObject()
        {
            AdvisorSettingsInfoProvider.DeleteAdvisorSettingsInfo(this);
        }


        /// <summary>
        /// Updates the object using appropriate provider.
        /// </summary>
        protected override void SetObject()
        {
            AdvisorSettingsInfoProvider.SetAdvisorSettingsInfo(this);
        }


        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        protected AdvisorSettingsInfo(SerializationInfo info, StreamingContext context)
            : base(info, context, TYPEINFO)
        {
        }


        /// <summary>
        /// Creates an empty instance of the <see cref="AdvisorSettingsInfo"/> class.
        /// </summary>
        public AdvisorSettingsInfo()
            : base(TYPEINFO)
        {
        }


        /// <summary>
        /// Creates a new instances of the <see cref="AdvisorSettingsInfo"/> class from the given <see cref="DataRow"/>.
        /// </summary>
        /// <param name="dr">DataRow with the object data.</param>
        public AdvisorSettingsInfo(DataRow dr)
            : base(TYPEINFO, dr)
        {
        }
    }
}
