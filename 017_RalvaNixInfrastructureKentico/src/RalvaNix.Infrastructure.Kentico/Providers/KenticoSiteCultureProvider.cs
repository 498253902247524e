/*
 * Gives a site's cultures and aliases, plus the visitor's preferred-culture cookies, on top of the
 * CMS site and culture APIs. Culture lists, alias dictionaries and language lookups are cached for
 * a duration read once at construction. Each cached result is returned as a deep clone, not as the
 * cached object itself. The id-based overloads resolve the site name and delegate to the
 * name-based ones. The current culture, language and country all come from matching the thread's
 * UI culture against the site's cultures.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web;

using Jalvetix.Common.Utils;

using CMS.Helpers;
using CMS.SiteProvider;

using Force.DeepCloner;

using RalvaNix.Domain.Abstractions.Providers;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class KenticoSiteCultureProvider : ISiteCultureProvider
    {
        /// <summary>
        /// Cache duration in minutes, fixed when the provider is constructed.
        /// </summary>
        private readonly int cacheMinutes;

        public KenticoSiteCultureProvider()
        {
            cacheMinutes = CacheHelper.CacheMinutes();
        }

        public string GetPreferredCultureCookieName()
        {
            return PreferredCultureCookieName;
        }

        public string GetPreferredUICultureCookieName()
        {
            return PreferredUICultureCookieName;
        }

        public string GetPreferredCulture()
        {
            // A missing HTTP context gives null, and so does any exception while reading the
            // cookie.
            try
            {
                return HttpContext.Current?.Request.Cookies.GetValue(PreferredCultureCookieName);
            }
            catch
            {
                return null;
            }
        }

        public string GetPreferredUICulture()
        {
            try
            {
                return HttpContext.Current?.Request.Cookies.GetValue(PreferredUICultureCookieName);
            }
            catch
            {
                return null;
            }
        }

        public IEnumerable<CultureInfo> GetSiteCultures(int siteId)
        {
            // Cached under its own key for each site id. The inner name-based call adds a second
            // cache entry keyed by site name.
            var cacheDependency = new CacheSettings(cacheMinutes, "ProviderCache_GetSiteCultures", siteId);

            var result = CacheHelper.Cache(() =>
                                           {
                                               var siteName = SiteInfoProvider.GetSiteName(siteId);

                                               return GetSiteCultures(siteName);
                                           }, cacheDependency);

            return result?.DeepClone();
        }

        public IEnumerable<CultureInfo> GetSiteCultures(string siteName)
        {
            var cacheDependency = new CacheSettings(cacheMinutes, "ProviderCache_GetSiteCultures", siteName);

            // Each culture code assigned to the site, such as "en-US", is turned into a
            // CultureInfo.
            var result = CacheHelper.Cache(() => CultureSiteInfoProvider.GetSiteCultureCodes(siteName)
                                                                        .Select(c => new CultureInfo(c)), cacheDependency);

            return result?.DeepClone();
        }

        public Dictionary<string, CultureInfo> GetSiteCulturesWithAlias(int siteId)
        {
            var siteName = SiteInfoProvider.GetSiteName(siteId);

            return GetSiteCulturesWithAlias(siteName);
        }

        public Dictionary<string, CultureInfo> GetSiteCulturesWithAlias(string siteName)
        {
            var cacheDependency = new CacheSettings(cacheMinutes, "ProviderCache_GetSiteCulturesWithAlias", siteName);

            // The key is the culture alias, or the culture code when the alias is empty, in lower
            // case. For example, code "de-DE" with alias "German" gives the key "german". If two
            // cultures produce the same key, ToDictionary throws.
            var result = CacheHelper.Cache(() => CultureSiteInfoProvider.GetSiteCultures(siteName)
                                                                        .ToDictionary(x => DataHelper.GetNotEmpty(x.CultureAlias, x.CultureCode).ToLower(), y => new CultureInfo(y.CultureCode)),
                                           cacheDependency);

            return result?.DeepClone();
        }

        public CultureInfo GetSiteCurrentCulture(string siteName)
        {
            // Matches the thread's UI culture by exact culture name. Returns null when that
            // culture is not among the site's cultures.
            return GetSiteCultures(siteName).FirstOrDefault(x => x.Name == Thread.CurrentThread.CurrentUICulture?.Name);
        }

        public string GetSiteCurrentLanguage(string siteName)
        {
            return GetSiteCurrentCulture(siteName)?.TwoLetterISOLanguageName.ToLower();
        }

        public string GetSiteCurrentCountry(string siteName)
        {
            // The country is the second dash-separated part of the culture name, so "en-GB" gives
            // "gb". The region code "001" is reported as "international".
            var country = GetSiteCurrentCulture(siteName)?.Name.Split('-')[1].ToLower();

            if (country == "001")
            {
                country = "international";
            }

            return country;
        }

        public CultureInfo GetSiteDefaultCulture(string siteName)
        {
            // Built directly from the site's default culture code, without caching.
            return CultureInfo.CreateSpecificCulture(CultureHelper.GetDefaultCultureCode(siteName));
        }

        public CultureInfo GetSiteCultureByLanguage(int siteId, string language)
        {
            if (string.IsNullOrEmpty(language))
            {
                return null;
            }

            var cacheDependency = new CacheSettings(cacheMinutes, "ProviderCache_GetSiteCultureByLanguage", siteId, language);

            // Compares two-letter language names case-insensitively and takes the first match. For
            // example, "EN" returns whichever English culture comes first in the site's list.
            var result = CacheHelper.Cache(() => GetSiteCultures(siteId).Where(x => x.TwoLetterISOLanguageName.ToLower() == language.ToLower()).FirstOrDefault(), cacheDependency);

            return result?.DeepClone();
        }

        public string GetSiteDefaultCultureAlias(string siteName)
        {
            var culture = GetSiteDefaultCulture(siteName);

            return GetSiteCultureAlias(culture, siteName);
        }

        public string GetSiteCultureAlias(CultureInfo cultureInfo, string siteName)
        {
            // If no alias entry matches, FirstOrDefault yields a default pair, so the result is
            // null.
            return GetSiteCulturesWithAlias(siteName).FirstOrDefault(x => x.Value.Name == cultureInfo.Name).Key;
        }

        /// <summary>
        /// Cookie names returned by the two getters and read by the preferred-culture methods.
        /// </summary>
        private const string PreferredCultureCookieName = "PreferredCulture";
        private const string PreferredUICultureCookieName = "PreferredUICulture";
    }
}
