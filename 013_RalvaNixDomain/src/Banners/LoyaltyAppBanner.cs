/*
 * Extends Banner with a title, link Url and image Guid for each of two app stores, Google Play and
 * the App Store.
 */
using System;

namespace RalvaNix.Domain.Banners
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class LoyaltyAppBanner : Banner
    {
        public string GooglePlayTitle { get; set; }
        public string GooglePlayUrl { get; set; }
        public Guid GooglePlayImage { get; set; }
        public string AppStoreTitle { get; set; }
        public string AppStoreUrl { get; set; }
        public Guid AppStoreImage { get; set; }
    }
}
