/*
 * Supplies the values for a page-visit activity record. The constructor stores the caller's title,
 * URLs, value and optional node ID, and Initialize later copies them onto the activity the
 * platform creates. The title goes through ActivityTitleBuilder. The culture comes from the first
 * path segment of the URL, which is passed as a language to the site culture provider for the
 * current site.
 */
using System;
using CMS.Activities;
using CMS.Globalization;
using CMS.Helpers;

namespace RalvaNix.Infrastructure.Kentico.Providers {
    public class PageVisitActivityInitializer : IActivityInitializer {
        private readonly ActivityTitleBuilder titleBuilder;
        private readonly string activityTitle;
        private readonly string activityUrl;
        private readonly string activityValue;
        private readonly int? activityNodeId;
        private readonly string activityUrlReferrer;

        public PageVisitActivityInitializer(string title, string url, string urlReferrer, string value, int? nodeId = null) {
            this.activityTitle = title;
            this.activityUrl = url;
            this.activityUrlReferrer = urlReferrer;
            this.activityValue = value;
            this.titleBuilder = new ActivityTitleBuilder();
            this.activityNodeId = nodeId;
        }

        public string ActivityType => "pagevisit";

        public string SettingsKeyName => "CMSCMPageVisits";

        public void Initialize(IActivityInfo activity) {
            activity.ActivityTitle = titleBuilder.CreateTitle(ActivityType, activityTitle);
            activity.ActivityURL = activityUrl;
            activity.ActivityURLReferrer = activityUrlReferrer;
            activity.ActivityValue = activityValue;
            activity.ActivityCulture = GetActivityCulture(activityUrl);

            // The node ID is only assigned when one was given; otherwise the activity's existing
            // value is left alone.
            if (activityNodeId != null) {
                activity.ActivityNodeID = activityNodeId.Value;
            }
        }

        private string GetActivityCulture(string url) {
            if (string.IsNullOrEmpty(url)) {
                return null;
            }

            var urlLanguage = GetLanguageFromUrl(url);
            var cultureCode = new KenticoSiteCultureProvider().GetSiteCultureByLanguage(CMS.SiteProvider.SiteContext.CurrentSiteID, urlLanguage)?.Name;
            return cultureCode;
        }

        private string GetLanguageFromUrl(string url) {
            var path = URLHelper.GetVirtualPath(url);
            path = URLHelper.RemoveFirstPart(path, "/");

            // Empty segments are dropped, so a remaining path en/products/shoes yields en, and a
            // path with no segments yields null.
            var urlParts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            return urlParts.Length == 0 ? (string)null : urlParts[0];
        }
    }
}
