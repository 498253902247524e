/*
 * Returns the Google Tag Manager code for the current site in the current culture, or in the
 * default culture when there is no current culture.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.Services.RalvaNix.Services;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class GoogleTagManagerFacade
    {
        private GoogleTagManagerService googleTagManagerService;
        private SiteFacade siteFacade;

        public GoogleTagManagerFacade(GoogleTagManagerService googleTagManagerService, SiteFacade siteFacade)
        {
            this.googleTagManagerService = googleTagManagerService;
            this.siteFacade = siteFacade;
        }

        public string GetGoogleTagManagerCode()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var defaultCulture = siteFacade.GetDefaultCulture();
            // The null-coalescing operator replaces a missing current culture with the default.
            // The default culture is also passed on to the service as its own argument, next to
            // the chosen culture.
            var culture = siteFacade.GetCurrentCulture() ?? defaultCulture;

            return googleTagManagerService.GetGoogleTagManagerCode(siteId, culture, defaultCulture);
        }
    }
}
