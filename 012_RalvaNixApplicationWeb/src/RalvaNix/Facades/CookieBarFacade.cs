/*
 * Decides whether the cookie bar is shown and builds the data the bar needs. EnsureCookieLevel
 * checks whether the current site's tracking consent is accepted, passes that answer to the cookie
 * level service and returns its negation, so true means the bar should appear. GetCookieBar pairs
 * the bar's API address from UrlFacade with a dictionary of localized texts. The title and
 * description are resource keys stored on the site's tracking consent; the close label uses a key
 * built from the site name.
 */
using RalvaNix.Application.Models.General;
using RalvaNix.Domain.Consents;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.CookieLevels;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Facades
{
    public class CookieBarFacade
    {
        private readonly TrackingConsentService trackingConsentService;
        private readonly CookieLevelService cookieLevelService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public CookieBarFacade(TrackingConsentService trackingConsentService, CookieLevelService cookieLevelService, SiteFacade siteFacade, UrlFacade urlFacade)
        {
            this.trackingConsentService = trackingConsentService;
            this.cookieLevelService = cookieLevelService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        /// <summary>
        /// Sets the current cookie level when the tracking consent is not agreed
        /// </summary>
        /// <returns>True when cookie bar should be displayed and false otherwise</returns>
        public bool EnsureCookieLevel()
        {
            var siteName = this.siteFacade.GetCurrentSiteName();
            var isTrackingConsentAccepted = trackingConsentService.IsTrackingConsentAccepted(siteName);

            // The level is set before returning, so it is applied on every call, whether or not
            // the caller uses the result.
            this.cookieLevelService.SetCurrentCookieLevelWhenConsentIsNotAgreed(isTrackingConsentAccepted);

            return !isTrackingConsentAccepted;
        }

        public CookieBarModel GetCookieBar()
        {
            return new CookieBarModel
            {
                Api = urlFacade.GetCookieBarApi(),
                Localization = PrepareLocalization(),
            };
        }

        private Dictionary<string, string> PrepareLocalization()
        {
            var siteName = this.siteFacade.GetCurrentSiteName();
            // Falls back to the site's default culture when SiteFacade reports no current culture,
            // so the consent lookup still gets a culture.
            var culture = this.siteFacade.GetCurrentCulture() ?? this.siteFacade.GetDefaultCulture();

            var tackingConsent = trackingConsentService.GetTrackingConsent(siteName, culture);

            // The close text key is built from the site name. For example, a site named "Main"
            // gives "Main.CookieBar.Close".
            return new Dictionary<string, string>()
            {
                { "cookieBar/title", this.siteFacade.GetResourceString(tackingConsent.ShortDescription) },
                { "cookieBar/description", this.siteFacade.GetResourceString(tackingConsent.Description) },
                { "cookieBar/close", this.siteFacade.GetResourceString($"{siteName}.CookieBar.Close") },
            };
        }
    }
}
