/*
 * Loads the header for the current site, giving the service both the current culture and the
 * site's default culture.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class HeaderFacade
    {
        private readonly HeaderService headerService;

        private readonly SiteFacade siteFacade;

        public HeaderFacade(HeaderService headerService, SiteFacade siteFacade)
        {
            this.headerService = headerService;
            this.siteFacade = siteFacade;
        }

        public HeaderAggregate GetHeader()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();
            var defaultCulture = siteFacade.GetDefaultCulture();

            // The current culture is passed exactly as SiteFacade returns it, with no ?? fallback
            // here. The default culture goes to the service as a separate argument.
            return headerService.GetHeader(siteId, culture, defaultCulture);
        }
    }
}
