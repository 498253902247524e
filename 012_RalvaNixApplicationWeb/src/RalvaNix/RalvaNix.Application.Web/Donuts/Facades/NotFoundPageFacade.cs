/*
 * Returns the not-found page content for the current site by reading the site id and current
 * culture from SiteFacade and passing them to NotFoundPageService. The result is returned
 * unchanged.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Donuts.Pages;
using RalvaNix.Domain.Services.Donuts;
using RalvaNix.Domain.Services.Donuts.Services;

namespace RalvaNix.Application.Web.Donuts.Facades
{
    public class NotFoundPageFacade
    {
        private readonly SiteFacade siteFacade;
        private readonly NotFoundPageService notFoundPageService;

        public NotFoundPageFacade(
            SiteFacade siteFacade,
            NotFoundPageService notFoundPageService)
        {
            this.siteFacade = siteFacade;
            this.notFoundPageService = notFoundPageService;
        }

        public NotFoundPage GetNotFoundPage()
        {
            var site = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            return this.notFoundPageService.GetNotFoundPage(site, culture);
        }
    }
}
