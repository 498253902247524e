// Stand-in for Kentico 12 (CMS.SiteProvider): sites and their cultures from sites.json; the current site from the request's host.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.Localization;

namespace CMS.SiteProvider
{
    public class SiteInfo : AbstractInfo<SiteInfo>
    {
        public const string OBJECT_TYPE = "cms.site";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(null, OBJECT_TYPE, "CMS.Site", "SiteID", null, "SiteGUID", "SiteName", "SiteDisplayName", null, null, null, null);

        public SiteInfo() : base(TYPEINFO) { }

        public int SiteID { get => ValidationHelper.GetInteger(GetValue("SiteID"), 0); set => SetValue("SiteID", value); }
        public string SiteName { get => ValidationHelper.GetString(GetValue("SiteName"), ""); set => SetValue("SiteName", value); }
        public string DisplayName { get => ValidationHelper.GetString(GetValue("SiteDisplayName"), SiteName); set => SetValue("SiteDisplayName", value); }
        public string DomainName { get => ValidationHelper.GetString(GetValue("SiteDomainName"), ""); set => SetValue("SiteDomainName", value); }
        public string SitePresentationURL { get => ValidationHelper.GetString(GetValue("SitePresentationURL"), ""); set => SetValue("SitePresentationURL", value); }
        public string SiteDefaultCulture => ValidationHelper.GetString(GetValue("SiteDefaultCulture"), StandInData.List(GetValue("SiteCultures")).FirstOrDefault());
        internal string[] DomainAliases => StandInData.List(GetValue("SiteDomainAliases"));
        internal string[] CultureCodes => StandInData.List(GetValue("SiteCultures"));
    }

    public static class SiteInfoProvider
    {
        public static ObjectQuery<SiteInfo> GetSites() => new ObjectQuery<SiteInfo>("CMS.Site", () => new SiteInfo());

        public static SiteInfo GetSiteInfo(string siteName) => string.IsNullOrEmpty(siteName) ? null : GetSites().WhereEquals("SiteName", siteName).FirstObject;

        public static SiteInfo GetSiteInfo(int siteId) => siteId <= 0 ? null : GetSites().WhereEquals("SiteID", siteId).FirstObject;

        public static string GetSiteName(int siteId) => GetSiteInfo(siteId)?.SiteName;

        public static int GetSiteID(string siteName) => GetSiteInfo(siteName)?.SiteID ?? 0;

        internal static SiteInfo GetSiteByHost(string host, int port)
        {
            return GetSites().ToList().FirstOrDefault(s => new[] { s.DomainName }.Concat(s.DomainAliases)
                .Any(d => string.Equals(d, host, StringComparison.OrdinalIgnoreCase) || string.Equals(d, host + ":" + port, StringComparison.OrdinalIgnoreCase)));
        }
    }

    public static class CultureSiteInfoProvider
    {
        public static List<string> GetSiteCultureCodes(string siteName) => SiteInfoProvider.GetSiteInfo(siteName)?.CultureCodes.ToList() ?? new List<string>();

        public static ObjectQuery<CultureInfo> GetSiteCultures(string siteName)
        {
            return CultureInfoProvider.GetCultures().WhereIn("CultureCode", GetSiteCultureCodes(siteName));
        }

        public static bool IsCultureOnSite(string cultureCode, string siteName) => GetSiteCultureCodes(siteName).Contains(cultureCode, StringComparer.OrdinalIgnoreCase);
    }

    public static class SiteContext
    {
        private const string ItemKey = "CMSStandIn.CurrentSiteName";
        private static string currentSiteName;

        public static string CurrentSiteName
        {
            get
            {
                var context = HttpContext.Current;
                if (context != null && context.Items[ItemKey] is string set) return set;
                if (currentSiteName != null) return currentSiteName;
                if (context != null)
                {
                    try
                    {
                        var site = SiteInfoProvider.GetSiteByHost(context.Request.Url.Host, context.Request.Url.Port);
                        if (site != null) return site.SiteName;
                    }
                    catch (HttpException) { }
                }
                return ConfigurationManager.AppSettings["CMSStandInSiteName"];
            }
            // A name set outside a request goes to one static field, which every thread and every
            // later request without its own value then shares; Kentico keeps its site context per
            // request.
            set
            {
                var context = HttpContext.Current;
                if (context != null) context.Items[ItemKey] = value;
                else currentSiteName = value;
            }
        }

        public static SiteInfo CurrentSite => SiteInfoProvider.GetSiteInfo(CurrentSiteName);

        public static int CurrentSiteID => CurrentSite?.SiteID ?? 0;
    }
}
