using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;

namespace Jalvetix.RouteTranslations.Kentico
{
    /// <summary>
    /// Data container class for <see cref="RouteTranslationInfo"/>.
    /// </summary>
    [Serializable]
    public class RouteTranslationInfo : AbstractInfo<RouteTranslationInfo>
    {
        /// <summary>
        /// Object type.
        /// </summary>
        public const string OBJECT_TYPE = "jalvetix.routetranslation";


        /// <summary>
        /// Type information.
        /// </summary>
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(RouteTranslationInfoProvider), OBJECT_TYPE, "Jalvetix.RouteTranslation", "RouteTranslationID", "RouteTranslationLastModified", "RouteTranslationGuid", null, null, null, null, null, null)
        {
            ModuleName = "Jalvetix.RouteTranslations",
            TouchCacheDependencies = true,
            ContinuousIntegrationSettings =
            {
                Enabled = true
            }
        };


        /// <summary>
        /// Gets or sets the RouteTranslation ID.
        /// </summary>
        [DatabaseField]
        public virtual Int32 RouteTranslationID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("RouteTranslationID"), 0);
            }
            set
            {
                SetValue("RouteTranslationID", value);
            }
        }


        /// <summary>
        /// Gets or sets the RouteTranslation guid.
        /// </summary>
        [DatabaseField]
        public virtual Guid RouteTranslationGuid
        {
            get
            {
                return ValidationHelper.GetGuid(GetValue("RouteTranslationGuid"), Guid.Empty);
            }
            set
            {
                SetValue("RouteTranslationGuid", value);
            }
        }


        /// <summary>
        /// Gets or sets the RouteTranslation last modified.
        /// </summary>
        [DatabaseField]
        public virtual DateTime RouteTranslationLastModified
        {
            get
            {
                return ValidationHelper.GetDateTime(GetValue("RouteTranslationLastModified"), DateTimeHelper.ZERO_TIME);
            }
            set
            {
                SetValue("RouteTranslationLastModified", value);
            }
        }

        /// <summary>
        /// Site culture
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
                SetValue("Culture", value, string.Empty);
            }
        }


        /// <summary>
        /// Original value for route translation
        /// </summary>
        [DatabaseField]
        public virtual string RouteValue
        {
            get
            {
                return ValidationHelper.GetString(GetValue("RouteValue"), string.Empty);
            }
            set
            {
                SetValue("RouteValue", value, string.Empty);
            }
        }

        /// <summary>
        /// Translated value for route translation
        /// </summary>
        [DatabaseField]
        public virtual string TranslatedValue
        {
            get
            {
                return ValidationHelper.GetString(GetValue("TranslatedValue"), string.Empty);
            }
            set
            {
                SetValue("TranslatedValue", value, string.Empty);
            }
        }


        /// <summary>
        /// Deletes the object using appropriate provider.
        /// </summary>
        protected override void DeleteObject()
        {
            RouteTranslationInfoProvider.DeleteRouteTranslationInfo(this);
        }


        /// <summary>
        /// Updates the object using appropriate provider.
        /// </summary>
        protected override void SetObject()
        {
            RouteTranslationInfoProvider.SetRouteTranslationInfo(this);
        }


        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        protected RouteTranslationInfo(SerializationInfo info, StreamingContext context)
            : base(info, context, TYPEINFO)
        {
        }


        /// <summary>
        /// Creates an empty instance of the <see cref="RouteTranslationInfo"/> class.
        /// </summary>
        public RouteTranslationInfo()
            : base(TYPEINFO)
        {
        }


        /// <summary>
        /// Creates a new instances of the <see cref="RouteTranslationInfo"/> class from the given <see cref="DataRow"/>.
        /// </summary>
        /// <param name="dr">DataRow with the object data.</param>
        public RouteTranslationInfo(DataRow dr)
            : base(TYPEINFO, dr)
        {
        }
    }
}
