/*
 * Returns the retailers container for the current site and culture, reading both from SiteFacade
 * and passing them to RetailersService.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Donuts.Pages.Retailers;
using RalvaNix.Domain.Services.Donuts.Services;

namespace RalvaNix.Application.Web.Donuts.Facades
{
    public class RetailersFacade
    {
        private readonly SiteFacade siteFacade;
        private readonly RetailersService retailersService;

        public RetailersFacade(SiteFacade siteFacade, RetailersService retailersService)
        {
            this.siteFacade = siteFacade;
            this.retailersService = retailersService;
        }

        public RetailersContainer GetRetailersContainer()
        {
            int siteId = siteFacade.GetCurrentSiteId();
            string culture = siteFacade.GetCurrentCulture();
            // The container is returned just as the service produces it, with no filtering here.
            return retailersService.GetRetailersContainer(siteId, culture);
        }
    }
}
