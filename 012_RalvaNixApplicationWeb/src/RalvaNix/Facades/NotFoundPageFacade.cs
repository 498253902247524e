/*
 * Loads the not-found page content for the current site and culture through NotFoundPageService.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class NotFoundPageFacade
    {
        private readonly NotFoundPageService notFoundPageService;

        private readonly SiteFacade siteFacade;

        public NotFoundPageFacade(NotFoundPageService notFoundPageService, SiteFacade siteFacade)
        {
            this.notFoundPageService = notFoundPageService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// The page is resolved only by site id and culture, with no path or node. The current
        /// culture is used as SiteFacade returns it, with no default fallback.
        /// </summary>
        public NotFoundPage GetNotFoundPage()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            return notFoundPageService.GetNotFoundPage(siteId, culture);
        }
    }
}
