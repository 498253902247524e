/*
 * Gives web code one place to get the current site, its cultures and its localized text, by
 * wrapping a site provider, a site culture provider, a resource provider and a domain culture
 * service. Culture lookups branch on the current site name. Six named sites read cultures and
 * aliases from the site culture provider, keyed by site name or site id. Any other site resolves
 * them from domain culture records matched on the host of the current request. The UI culture
 * comes from the current thread, and resource lookups try the site culture first and fall back to
 * that UI culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web;
using RalvaNix.Application.Web.Helpers;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Services.Dorbebex.Services;

namespace RalvaNix.Application.Web.Facades
{
    public class SiteFacade
    {
        public const string ItemKey = "SiteFacade";
        public const string CultureSlotName = "Culture";
        /// <summary>
        /// Injected collaborators are set once in the constructor and never reassigned; the class
        /// keeps no other state, so every call reads fresh data from them.
        /// </summary>
        private readonly ISiteProvider siteProvider;
        private readonly ISiteCultureProvider siteCultureProvider;
        private readonly IResourceProvider resourceProvider;
        private readonly DomainCultureService domainCultureService;


        public SiteFacade(ISiteProvider siteProvider, ISiteCultureProvider siteCultureProvider,
            IResourceProvider resourceProvider,
            DomainCultureService domainCultureService
            )
        {
            this.siteProvider = siteProvider;
            this.siteCultureProvider = siteCultureProvider;
            this.resourceProvider = resourceProvider;
            this.domainCultureService = domainCultureService;
        }

        public int GetCurrentSiteId()
        {
            return siteProvider.GetCurrentSiteId();
        }

        public string GetCurrentSiteName()
        {
            return siteProvider.GetCurrentSiteName();
        }

        /// <summary>
        /// The key is the host name of the current request URL only, without scheme, port or path;
        /// HttpContext.Current must be set, so this only works while a request is being handled.
        /// </summary>
        public IEnumerable<Domain.Dorbebex.DomainCultures.DomainCulture> GetCurrentDomainCultures()
        {
            var domainName = HttpContext.Current.Request.Url.Host;
            return domainCultureService.GetDomainCultures(domainName);
        }

        /// <summary>
        /// For the six named sites the result is the provider's current culture for that site name,
        /// or null if the provider returns none. Every other site maps the thread's UI culture to a
        /// domain culture on the request host and returns its Culture, or null when no record
        /// matches. Callers such as GetResourceString treat null as the cue to fall back to the UI
        /// culture.
        /// </summary>
        public string GetCurrentCulture()
        {
            var sitename = siteProvider.GetCurrentSiteName();
            if (sitename == "Zalrenex")
            {
                return siteCultureProvider.GetSiteCurrentCulture(sitename)?.Name;
            }
            if (sitename == "RalvaNix")
            {
                return siteCultureProvider.GetSiteCurrentCulture(sitename)?.Name;
            }
            if (sitename == "BakerySolutions")
            {
                return siteCultureProvider.GetSiteCurrentCulture(sitename)?.Name;
            }

            if (sitename == "Donuts")
            {
                return siteCultureProvider.GetSiteCurrentCulture(sitename)?.Name;
            }
            if (sitename == "DonutsB2B")
            {
                return siteCultureProvider.GetSiteCurrentCulture(sitename)?.Name;
            }
            if (sitename == "Calrator")
            {
                return siteCultureProvider.GetSiteCurrentCulture(sitename)?.Name;
            }

            var domainName = HttpContext.Current.Request.Url.Host;
            var uiculture = GetCurrentUICulture();
            var currentDomainCulture = domainCultureService.GetDomainCultureByUiCulture(domainName, uiculture);
            return currentDomainCulture?.Culture;

        }

        /// <summary>
        /// Reads the UI culture name through a Thread extension from the helpers namespace, so the
        /// value follows whatever culture was set on the thread handling this request.
        /// </summary>
        public string GetCurrentUICulture()
        {
            return Thread.CurrentThread.GetUiCulture();
        }

        public CultureInfo GetCurrentUICultureInfo()
        {
            return Thread.CurrentThread.GetUiCultureInfo();
        }

        /// <summary>
        /// Reduces the UI culture to its two-letter ISO language code in lowercase, so nl-BE yields
        /// nl and en-US yields en.
        /// </summary>
        public string GetCurrentLanguage()
        {
            return Thread.CurrentThread.GetUiCultureInfo().TwoLetterISOLanguageName.ToLower();
        }

        /// <summary>
        /// Follows the same branching as GetCurrentCulture but asks for the site default. Only
        /// BakerySolutions substitutes nl-BE when the provider has no default; the other named
        /// sites return null in that case. Unlisted sites use the default domain culture record for
        /// the host, or null if there is none.
        /// </summary>
        public string GetDefaultCulture()
        {
            var sitename = siteProvider.GetCurrentSiteName();
            if (sitename == "Zalrenex")
            {
                return siteCultureProvider.GetSiteDefaultCulture(sitename)?.Name;
            }
            if (sitename == "RalvaNix")
            {
                return siteCultureProvider.GetSiteDefaultCulture(sitename)?.Name;
            }

            if (sitename == "BakerySolutions")
            {
                return siteCultureProvider.GetSiteDefaultCulture(sitename)?.Name ?? "nl-BE";
            }
            if (sitename == "Donuts")
            {
                return siteCultureProvider.GetSiteDefaultCulture(sitename)?.Name;
            }
            if (sitename == "DonutsB2B")
            {
                return siteCultureProvider.GetSiteDefaultCulture(sitename)?.Name;
            }
            if (sitename == "Calrator")
            {
                return siteCultureProvider.GetSiteDefaultCulture(sitename)?.Name;
            }

            var domainName = HttpContext.Current.Request.Url.Host;
            var currentDomainCulture = domainCultureService.GetDefaultDomainCulture(domainName);
            return currentDomainCulture?.Culture;

        }

        /// <summary>
        /// Maps a culture name to its alias, and a null or empty siteName means the current site.
        /// For the named sites it scans the current site id's alias-to-culture map for the first
        /// entry whose culture name matches case-insensitively, and returns that key lowercased.
        /// For example, culture NL-be matching nl-BE under key NL returns nl. First throws if no
        /// entry matches.
        /// </summary>
        public string GetCultureAlias(string culture, string siteName = null)
        {
            if (string.IsNullOrEmpty(siteName))
            {
                siteName = siteProvider.GetCurrentSiteName();
            }
            if (siteName == "Zalrenex")
            {
                var siteId = GetCurrentSiteId();
                return siteCultureProvider.GetSiteCulturesWithAlias(siteId)
                .First(x => x.Value.Name.ToLower() == culture.ToLower()).Key.ToLower();
            }
            if (siteName == "RalvaNix")
            {
                var siteId = GetCurrentSiteId();
                return siteCultureProvider.GetSiteCulturesWithAlias(siteId)
                .First(x => x.Value.Name.ToLower() == culture.ToLower()).Key.ToLower();
            }

            if (siteName == "BakerySolutions")
            {
                var siteId = GetCurrentSiteId();
                return siteCultureProvider.GetSiteCulturesWithAlias(siteId)
                .First(x => x.Value.Name.ToLower() == culture.ToLower()).Key.ToLower();
            }

            if (siteName == "Donuts")
            {
                var siteId = GetCurrentSiteId();
                return siteCultureProvider.GetSiteCulturesWithAlias(siteId)
                .First(x => x.Value.Name.ToLower() == culture.ToLower()).Key.ToLower();
            }

            if (siteName == "DonutsB2B")
            {
                var siteId = GetCurrentSiteId();
                return siteCultureProvider.GetSiteCulturesWithAlias(siteId)
                .First(x => x.Value.Name.ToLower() == culture.ToLower()).Key.ToLower();
            }
            if (siteName == "Calrator")
            {
                var siteId = GetCurrentSiteId();
                return siteCultureProvider.GetSiteCulturesWithAlias(siteId)
                .First(x => x.Value.Name.ToLower() == culture.ToLower()).Key.ToLower();
            }

            // The domain record is dereferenced directly, so the host must have a record for this
            // culture.
            var domainName = HttpContext.Current.Request.Url.Host;
            return domainCultureService.GetDomainCultureByCulture(domainName, culture).CultureAlias;
        }


        /// <summary>
        /// Works in reverse of GetCultureAlias: it indexes the current site's alias map by the
        /// given alias and returns the CultureInfo name. The alias must match a key under the
        /// dictionary's key comparer, or the indexer throws. Unlisted sites read Culture from the
        /// host's domain culture record for that alias.
        /// </summary>
        public string GetCultureByAlias(string cultureAlias)
        {
            var sitename = siteProvider.GetCurrentSiteName();
            if (sitename == "Zalrenex")
            {
                var siteId = GetCurrentSiteId();
                return siteCultureProvider.GetSiteCulturesWithAlias(siteId)[cultureAlias].Name;
            }
            if (sitename == "RalvaNix")
            {
                var siteId = GetCurrentSiteId();
                return siteCultureProvider.GetSiteCulturesWithAlias(siteId)[cultureAlias].Name;
            }

            if (sitename == "BakerySolutions")
            {
                var siteId = GetCurrentSiteId();
                return siteCultureProvider.GetSiteCulturesWithAlias(siteId)[cultureAlias].Name;
            }

            if (sitename == "Donuts")
            {
                var siteId = GetCurrentSiteId();
                return siteCultureProvider.GetSiteCulturesWithAlias(siteId)[cultureAlias].Name;
            }

            if (sitename == "DonutsB2B")
            {
                var siteId = GetCurrentSiteId();
                return siteCultureProvider.GetSiteCulturesWithAlias(siteId)[cultureAlias].Name;
            }

            if (sitename == "Calrator")
            {
                var siteId = GetCurrentSiteId();
                return siteCultureProvider.GetSiteCulturesWithAlias(siteId)[cultureAlias].Name;
            }

            var domainName = HttpContext.Current.Request.Url.Host;
            return domainCultureService.GetDomainCultureByCultureAlias(domainName, cultureAlias).Culture;
        }

        /// <summary>
        /// Falls back to the thread UI culture whenever the site or domain yields no current
        /// culture, so the provider still gets a culture name in that case.
        /// </summary>
        public string GetResourceString(string name)
        {
            var culture = GetCurrentCulture() ?? GetCurrentUICulture();
            return resourceProvider.GetResourceString(name, culture);
        }

        /// <summary>
        /// Skips culture resolution entirely and passes the caller's culture through unchanged.
        /// </summary>
        public string GetResourceString(string name, string culture)
        {
            return resourceProvider.GetResourceString(name, culture);
        }

        /// <summary>
        /// Uses the same culture choice as the one-argument GetResourceString, but the provider
        /// translates free text instead of looking up a resource key.
        /// </summary>
        public string GetLocalizedString(string text)
        {
            var culture = GetCurrentCulture() ?? GetCurrentUICulture();
            return resourceProvider.GetLocalizedString(text, culture);
        }

        public T GetSettingsKey<T>(string key)
        {
            return resourceProvider.GetSettingsKey<T>(key);
        }

        public bool IsPreviewMode()
        {
            return siteProvider.IsPreviewMode();
        }

        /// <summary>
        /// Returns the alias-to-CultureInfo map for the current site id, the same map that the
        /// named-site branches of GetCultureAlias and GetCultureByAlias search. It does not branch
        /// on site name, so for unlisted sites it returns whatever the provider holds for that id.
        /// </summary>
        public Dictionary<string, CultureInfo> GetCurrentSiteCultures()
        {
            var siteId = GetCurrentSiteId();
            return siteCultureProvider.GetSiteCulturesWithAlias(siteId);
        }
    }
}
