/*
 * Records the UTM query parameters of the current request as a new row in the UTMTracking custom
 * table, and later flags such rows as synchronized. TrackUtmParameters reads the request, current
 * contact, site and culture from Kentico's context, so it needs a live HTTP request. A row is
 * inserted only when at least one of the five recognised parameters has a value.
 */
namespace RalvaNix.Infrastructure.Kentico.Providers.Tracking
{
    using System.Linq;
    using System.Web;

    using CMS.ContactManagement;
    using CMS.CustomTables;
    using CMS.DataEngine;
    using CMS.Helpers;
    using CMS.Localization;
    using CMS.SiteProvider;

    using global::RalvaNix.Domain.Abstractions.Providers.Tracking;
    using global::RalvaNix.Infrastructure.Kentico.Providers.CustomTables.Generated;

    public class UtmTrackingProvider : IUtmTrackingProvider
    {
        public void TrackUtmParameters()
        {
            var request = CMSHttpContext.Current.Request;
            // Quick pre-check with a case-sensitive key test. Null keys, which come from
            // parameters without a name such as ?flag, are skipped.
            var anyUtmKeys = request.QueryString.AllKeys.ToList().Any(x => x != null && x.Contains("utm_"));
            if (!anyUtmKeys)
            {
                return;
            }

            var contact = ContactManagementContext.GetCurrentContact();
            var currentSiteCodeName = SiteContext.CurrentSiteName;

            // QueryString lookups ignore case, so utm_channel and utm_Channel both fill
            // UTMChannel, and absent parameters become empty strings. A missing contact is stored
            // as ContactID 0.
            var utmTrackingItem = new UTMTrackingItem
            {
                UTMChannel =
                    ValidationHelper.GetString(
                        request.QueryString["utm_Channel"],
                        string.Empty),
                UTMMedium =
                    ValidationHelper.GetString(
                        request.QueryString["utm_Medium"],
                        string.Empty),
                UTMContentRange =
                    ValidationHelper.GetString(
                        request.QueryString["utm_ContentRange"],
                        string.Empty),
                UTMContent =
                    ValidationHelper.GetString(
                        request.QueryString["utm_Content"],
                        string.Empty),
                UTMFormat =
                    ValidationHelper.GetString(
                        request.QueryString["utm_Format"],
                        string.Empty),
                ContactID = contact?.ContactID ?? 0,
                SiteCodeName = currentSiteCodeName,
                UrlParameters = request.RawUrl,
                CampaignSynchronized = false,
                CountryCode = GetCountryCode(),
            };

            // A URL with only ?utm_source=x passes the first check but fills none of the five
            // fields, so nothing is inserted.
            if (!string.IsNullOrEmpty(utmTrackingItem.UTMChannel) ||
                !string.IsNullOrEmpty(utmTrackingItem.UTMMedium) ||
                !string.IsNullOrEmpty(utmTrackingItem.UTMContentRange) ||
                !string.IsNullOrEmpty(utmTrackingItem.UTMContent) ||
                !string.IsNullOrEmpty(utmTrackingItem.UTMFormat))
            {
                utmTrackingItem.Insert();
            }
        }

        public void SetCampaignSynchronized(int UtmTrackingId, bool campaignSynchronized)
        {
            // Loads the row by its item ID and saves only the changed flag back.
            var utmTrackingItem = CustomTableItemProvider.GetItem<UTMTrackingItem>(UtmTrackingId);
            utmTrackingItem.CampaignSynchronized = campaignSynchronized;
            utmTrackingItem.Update();
        }

        string GetCountryCode()
        {
            // Takes the last two characters of the culture code and lowercases them: en-US gives
            // us, and de-DE gives de.
            return LocalizationContext.CurrentCulture.CultureCode
                .Substring(LocalizationContext.CurrentCulture.CultureCode.Length - 2).ToLower();
        }
    }
}
