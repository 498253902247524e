/*
 * Loads home page content for the current site and culture through HomePageService. Both methods
 * read the site id and current culture from SiteFacade first. GetHomePage returns the home page
 * itself, while GetHomePageData returns a HomePageAggregate and also passes the caller's
 * previousDocumentId to the service.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Donuts.Pages.Homepags;
using RalvaNix.Domain.Services.Donuts;
using RalvaNix.Domain.Services.Donuts.Services;

namespace RalvaNix.Application.Web.Donuts.Facades
{
    public class HomePageFacade
    {
        private readonly SiteFacade siteFacade;
        private readonly HomePageService homePageService;

        public HomePageFacade(
            SiteFacade siteFacade,
            HomePageService homePageService)
        {
            this.siteFacade = siteFacade;
            this.homePageService = homePageService;
        }

        public global::RalvaNix.Domain.Donuts.Pages.HomePage GetHomePage()
        {
            var site = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            return this.homePageService.GetHomePage(site, culture);
        }

        public HomePageAggregate GetHomePageData(int previousDocumentId)
        {
            var site = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            return this.homePageService.GetHomePageData(site, culture, previousDocumentId);
        }
    }
}
