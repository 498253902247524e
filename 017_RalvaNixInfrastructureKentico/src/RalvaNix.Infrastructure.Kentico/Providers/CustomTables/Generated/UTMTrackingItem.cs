/*
 * Wraps one row of the zalrenex.UTMTracking custom table as a typed object on top of Kentico's
 * CustomTableItem. Each column property reads through GetValue and a ValidationHelper conversion,
 * so a missing or unconvertible value comes back as 0, an empty string or false rather than null.
 * Writes go straight to SetValue under the same column name. The nested field class keeps a back
 * reference to its item and forwards every get and set to the item's own properties, so both views
 * change the same underlying data. Saving is left to the base class, through Insert or Update as
 * the tracking provider calls them.
 */
namespace RalvaNix.Infrastructure.Kentico.Providers.CustomTables.Generated
{
    using CMS;
    using CMS.Base;
    using CMS.CustomTables;
    using CMS.DataEngine;
    using CMS.Helpers;
    using System.Data;
    
    /// <summary>
    /// Represents a content item of type UTMTracking.
    /// </summary>
    public class UTMTrackingItem : CustomTableItem
    {
        /// <summary>
        /// Content type API name.
        /// </summary>
        public const string CLASS_NAME = "zalrenex.UTMTracking";
        
        /// <summary>
        /// Created once in the constructor around this instance and never replaced, so Fields
        /// returns the same object for the item's whole lifetime.
        /// </summary>
        private readonly UTMTrackingItemFields mFields;
        
        /// <summary>
        /// ContactID.
        /// </summary>
        [DatabaseField]
        public int ContactID
        {
            get
            {
                // GetInteger converts the stored value to an int and falls back to 0 when the
                // column is empty or not numeric. A 0 therefore also stands for a row saved
                // without a contact, which is what the tracking provider writes when no current
                // contact exists.
                return ValidationHelper.GetInteger(this.GetValue("ContactID"), 0);
            }
            set
            {
                // The string passed to SetValue must match the column name used by the getter, or
                // a written value would not be read back.
                this.SetValue("ContactID", value);
            }
        }

        /// <summary>
        /// SiteCodeName.
        /// </summary>
        [DatabaseField]
        public string SiteCodeName
        {
            get
            {
                // GetString yields an empty string rather than null when the column holds no
                // value, so callers can test it with string.IsNullOrEmpty.
                return ValidationHelper.GetString(this.GetValue("SiteCodeName"), @"");
            }
            set
            {
                // Holds the site's code name, taken from SiteContext.CurrentSiteName when the
                // tracking provider builds the row.
                this.SetValue("SiteCodeName", value);
            }
        }

        /// <summary>
        /// UTMChannel.
        /// </summary>
        [DatabaseField]
        public string UTMChannel
        {
            get
            {
                // Has the same empty-string fallback as the other text columns; the tracking
                // provider fills it from the utm_Channel query parameter.
                return ValidationHelper.GetString(this.GetValue("UTMChannel"), @"");
            }
            set
            {
                this.SetValue("UTMChannel", value);
            }
        }

        /// <summary>
        /// UTMMedium.
        /// </summary>
        [DatabaseField]
        public string UTMMedium
        {
            get
            {
                // Filled from the utm_Medium query parameter; an empty string means the request
                // did not carry it.
                return ValidationHelper.GetString(this.GetValue("UTMMedium"), @"");
            }
            set
            {
                this.SetValue("UTMMedium", value);
            }
        }

        /// <summary>
        /// UTMContentRange.
        /// </summary>
        [DatabaseField]
        public string UTMContentRange
        {
            get
            {
                // Filled from utm_ContentRange. It is one of the five UTM values, and at least one
                // of them must be non-empty for the tracking provider to insert the row.
                return ValidationHelper.GetString(this.GetValue("UTMContentRange"), @"");
            }
            set
            {
                this.SetValue("UTMContentRange", value);
            }
        }

        /// <summary>
        /// UTMContent.
        /// </summary>
        [DatabaseField]
        public string UTMContent
        {
            get
            {
                return ValidationHelper.GetString(this.GetValue("UTMContent"), @"");
            }
            set
            {
                this.SetValue("UTMContent", value);
            }
        }

        /// <summary>
        /// UTMFormat.
        /// </summary>
        [DatabaseField]
        public string UTMFormat
        {
            get
            {
                // Filled from utm_Format by the tracking provider.
                return ValidationHelper.GetString(this.GetValue("UTMFormat"), @"");
            }
            set
            {
                this.SetValue("UTMFormat", value);
            }
        }

        /// <summary>
        /// UrlParameters.
        /// </summary>
        [DatabaseField]
        public string UrlParameters
        {
            get
            {
                // Holds the raw request URL stored by the tracking provider, including its full
                // query string.
                return ValidationHelper.GetString(this.GetValue("UrlParameters"), @"");
            }
            set
            {
                this.SetValue("UrlParameters", value);
            }
        }

        /// <summary>
        /// CampaignSynchronized.
        /// </summary>
        [DatabaseField]
        public bool CampaignSynchronized
        {
            get
            {
                // GetBoolean returns false for a missing or unconvertible value, which matches the
                // false written when a tracking row is first inserted.
                return ValidationHelper.GetBoolean(this.GetValue("CampaignSynchronized"), false);
            }
            set
            {
                // Setting this changes only the in-memory row; SetCampaignSynchronized in the
                // tracking provider follows it with Update to persist it.
                this.SetValue("CampaignSynchronized", value);
            }
        }

        /// <summary>
        /// CountryCode.
        /// </summary>
        [DatabaseField]
        public string CountryCode
        {
            get
            {
                // Two lowercase characters taken from the end of the current culture code when the
                // row is created, for example us for en-US.
                return ValidationHelper.GetString(this.GetValue("CountryCode"), @"");
            }
            set
            {
                this.SetValue("CountryCode", value);
            }
        }
        
        /// <summary>
        /// Provides access to all field codenames of the current content item. Recommended for IntelliSense and refactoring support.
        /// </summary>
        /// <remarks>Use <see cref="CustomTableItem.GetValue"/> and <see cref="CustomTableItem.SetValue"/> to dynamically retrieve and update field values by codename.</remarks>
        [RegisterProperty]
        public UTMTrackingItemFields Fields
        {
            get
            {
                // Returns the shared field wrapper; reads and writes through it land on this same
                // item.
                return this.mFields;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UTMTrackingItem"/> class.
        /// </summary>
        public UTMTrackingItem()
            : base(CLASS_NAME)
        {
            // The base constructor receives CLASS_NAME first, so the item is bound to its data
            // class before the field wrapper is attached.
            this.mFields = new UTMTrackingItemFields(this);
        }
        
        
        /// <summary>
        /// Provides fields of the <see cref="UTMTrackingItem"/> class for strongly typed access.
        /// </summary>
        [RegisterAllProperties]
        public class UTMTrackingItemFields : AbstractHierarchicalObject<UTMTrackingItemFields>
        {
            /// <summary>
            /// Back reference to the owning item; the wrapper keeps no values of its own.
            /// </summary>
            private readonly UTMTrackingItem mInstance;
        
            /// <summary>
            /// Initializes a new instance of the <see cref="UTMTrackingItemFields"/> class.
            /// </summary>
            /// <param name="instance">Item instance to work with.</param>
            public UTMTrackingItemFields(UTMTrackingItem instance)
            {
                // Exposes eight of the item's ten columns; CampaignSynchronized and CountryCode
                // can only be reached on the item itself.
                this.mInstance = instance;
            }
        
            /// <summary>
            /// ContactID.
            /// </summary>
            public int ContactID
            {
                get
                {
                    // Forwards to the item's ContactID, so the item getter's 0 fallback applies
                    // here too.
                    return this.mInstance.ContactID;
                }
                set
                {
                    this.mInstance.ContactID = value;
                }
            }             
        
            /// <summary>
            /// SiteCodeName.
            /// </summary>
            public string SiteCodeName
            {
                get
                {
                    return this.mInstance.SiteCodeName;
                }
                set
                {
                    this.mInstance.SiteCodeName = value;
                }
            }             
        
            /// <summary>
            /// UTMChannel.
            /// </summary>
            public string UTMChannel
            {
                get
                {
                    return this.mInstance.UTMChannel;
                }
                set
                {
                    this.mInstance.UTMChannel = value;
                }
            }             
        
            /// <summary>
            /// UTMMedium.
            /// </summary>
            public string UTMMedium
            {
                get
                {
                    return this.mInstance.UTMMedium;
                }
                set
                {
                    this.mInstance.UTMMedium = value;
                }
            }             
        
            /// <summary>
            /// UTMContentRange.
            /// </summary>
            public string UTMContentRange
            {
                get
                {
                    return this.mInstance.UTMContentRange;
                }
                set
                {
                    this.mInstance.UTMContentRange = value;
                }
            }             
        
            /// <summary>
            /// UTMContent.
            /// </summary>
            public string UTMContent
            {
                get
                {
                    return this.mInstance.UTMContent;
                }
                set
                {
                    this.mInstance.UTMContent = value;
                }
            }             
        
            /// <summary>
            /// UTMFormat.
            /// </summary>
            public string UTMFormat
            {
                get
                {
                    return this.mInstance.UTMFormat;
                }
                set
                {
                    this.mInstance.UTMFormat = value;
                }
            }             
        
            /// <summary>
            /// UrlParameters.
            /// </summary>
            public string UrlParameters
            {
                get
                {
                    return this.mInstance.UrlParameters;
                }
                set
                {
                    // As with the properties above, forwarding means a value set here is visible
                    // at once through the item, and the other way round.
                    this.mInstance.UrlParameters = value;
                }
            }         
        }
    }
}
