/*
 * Answers questions about the current site or a named site from the CMS site context and site
 * info. It also reports whether the current site is on a fixed list of MVC site names and whether
 * the CMS is in preview view mode.
 */
using System.Linq;

using CMS.PortalEngine;
using CMS.SiteProvider;

using RalvaNix.Domain.Abstractions.Providers;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class KenticoSiteProvider: ISiteProvider
    {
        public string GetCurrentSiteName()
        {
            return SiteContext.CurrentSiteName;
        }

        public int GetCurrentSiteId()
        {
            return SiteContext.CurrentSiteID;
        }

        public string GetPresentationUrl(string siteName)
        {
            var site = SiteInfoProvider.GetSiteInfo(siteName);

            return site.SitePresentationURL;
        }

        public bool IsMvcSite()
        {
            var siteName = GetCurrentSiteName();

            // The match is exact and case-sensitive against the hard-coded list below.
            return MvcSiteNames.Contains(siteName);
        }

        public int GetSiteId(string siteName)
        {
            return SiteInfoProvider.GetSiteID(siteName);
        }

        public bool IsPreviewMode()
        {
            return PortalContext.ViewMode == ViewModeEnum.Preview;
        }

        private readonly string[] MvcSiteNames = { "Dorbebex", "Zalrenex", "Donuts", "DonutsB2B", "Zaltetix", "Calrator" };
    }
}
