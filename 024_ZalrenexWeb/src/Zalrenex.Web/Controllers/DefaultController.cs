/*
 * Handles requests to the site root. It works out a culture route value for the visitor and
 * permanently redirects to one of three pages: the home page, the subscription confirmation page
 * or the unsubscription confirmation page. The incoming query string is carried onto the target
 * URL. The culture comes from preview or preferred settings when present, and otherwise from the
 * browser languages plus the site default culture.
 */
using System.Linq;
using System.Web.Mvc;
using Zalrenex.Web.Helpers;
using RalvaNix.Domain.Abstractions.Providers;

namespace Zalrenex.Web.Controllers
{
    public class DefaultController : Controller
    {
        private readonly ISiteProvider siteProvider;
        private readonly ISiteCultureProvider cultureProvider;

        public DefaultController(ISiteProvider siteProvider, ISiteCultureProvider cultureProvider)
        {
            this.siteProvider = siteProvider;
            this.cultureProvider = cultureProvider;
        }

        public RedirectResult Index()
        {
            var cultureValue = GetRouteCultureValue();
            var url = Url.Action("Index", "HomePage", new { culture = cultureValue });

            string queryHash = Request.QueryString["subscriptionhash"];
            string queryDateTime = Request.QueryString["datetime"];

            // When both subscriptionhash and datetime are present, the target becomes the
            // subscription confirmation page instead of the home page.
            if (queryHash != null && queryDateTime != null)
            {
                url = Url.Action("Index", "ConfirmSubscriptionPage", new { culture = cultureValue });
            }
            
            queryHash = Request.QueryString["hash"];
            string queryEmail = Request.QueryString["email"];

            // This check runs after the subscription check, so a request carrying hash and email
            // as well as subscriptionhash and datetime goes to the unsubscription confirmation
            // page.
            if (queryHash != null && queryEmail != null)
            {
                url = Url.Action("Index", "ConfirmUnsubscriptionPage", new { culture = cultureValue });
            }

            // Request.Url.Query already holds its leading "?" or is empty, so the original
            // parameters are appended unchanged. The 301 status lets clients cache the redirect.
            return RedirectPermanent($"{url}{Request.Url.Query}");
        }

        /// <summary>
        /// Returns the key of the site culture mapping entry, which is the value used in the
        /// culture route segment.
        /// </summary>
        private string GetRouteCultureValue()
        {
            var siteId = siteProvider.GetCurrentSiteId();
            var siteName = siteProvider.GetCurrentSiteName();
            var siteCultureAccountsMapping = cultureProvider.GetSiteCulturesWithAlias(siteId);
            // In preview mode the site's current culture name is used. Otherwise the provider's
            // preferred culture is used.
            var preferredCulture = siteProvider.IsPreviewMode()
                ? cultureProvider.GetSiteCurrentCulture(siteName)?.Name
                : cultureProvider.GetPreferredCulture();

            if (!string.IsNullOrWhiteSpace(preferredCulture))
            {
                // The comparison is case-insensitive, so "EN-us" matches an entry named "en-US".
                // First throws if no mapping entry has that name.
                return siteCultureAccountsMapping.First(x => x.Value.Name.ToLower() == preferredCulture.ToLower()).Key;
            }

            var defaultCulture = cultureProvider.GetSiteDefaultCulture(siteName);
            var browserCultureInfos = new BrowserHelper(Server, Request).GetBrowserCultures();

            // Adding the default culture gives the lookup below a match when none of the browser
            // cultures is mapped.
            if (!browserCultureInfos.Contains(defaultCulture))
            {
                browserCultureInfos.Add(defaultCulture);
            }

            // The result follows the order of the mapping, not the browser's order of preference.
            // For example, with mapping {"en": en-US, "de": de-DE} and browser cultures [de-DE,
            // en-US], the result is "en". The name comparison here is case-sensitive.
            return siteCultureAccountsMapping.First(x => browserCultureInfos.Any(y => x.Value.Name == y.Name))
                .Key;
        }
    }
}
