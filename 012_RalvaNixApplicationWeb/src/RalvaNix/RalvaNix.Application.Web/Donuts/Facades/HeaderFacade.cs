/*
 * Returns the header for the current site. GetHeader reads the site id, the current culture and
 * the default culture from SiteFacade and passes all three to HeaderService, with the default
 * culture supplied as the fallback culture.
 */
using System.Web;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Donuts.Pages.Headers;
using RalvaNix.Domain.Services.Donuts;
using RalvaNix.Domain.Services.Donuts.Services;

namespace RalvaNix.Application.Web.Donuts.Facades
{
    public class HeaderFacade
    {
        private readonly SiteFacade siteFacade;
        private readonly HeaderService headerService;

        public HeaderFacade(
            SiteFacade siteFacade,
            HeaderService headerService)
        {
            this.siteFacade = siteFacade;
            this.headerService = headerService;
        }

        public Header GetHeader()
        {
            var site = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            var fallbackCulture = this.siteFacade.GetDefaultCulture();

            return this.headerService.GetHeader(site, culture, fallbackCulture);
        }
    }
}
