/*
 * Looks up the tag manager code for the current site, passing the service both the current culture
 * and the site's default culture.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Calrator.Services;

namespace RalvaNix.Application.Web.Calrator.Facades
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
            int currentSiteId = siteFacade.GetCurrentSiteId();
            string defaultCulture = siteFacade.GetDefaultCulture();
            // When no current culture is set, the default fills in, so both culture arguments
            // match; with a null current culture and a default of "en-US", the service gets
            // "en-US" twice.
            string currentCulture = siteFacade.GetCurrentCulture() ?? defaultCulture;

            return googleTagManagerService.GetGoogleTagManagerCode(currentSiteId, currentCulture, defaultCulture);
        }
    }
}
