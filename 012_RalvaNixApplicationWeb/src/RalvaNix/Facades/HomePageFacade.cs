/*
 * Loads the home page for the current site and culture through HomePageService.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class HomePageFacade
    {
        private readonly HomePageService homePageService;

        private readonly SiteFacade siteFacade;

        public HomePageFacade(HomePageService homePageService, SiteFacade siteFacade)
        {
            this.homePageService = homePageService;
            this.siteFacade = siteFacade;
        }

        public HomePage GetHomePage()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            // No node identifier is needed: the home page is resolved only by site id and culture.
            // The current culture is used without a default fallback.
            return homePageService.GetHomePage(siteId, culture);
        }
    }
}
