/*
 * Fetches the not-found page aggregate for the site and culture that SiteFacade reports as
 * current.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    using global::RalvaNix.Domain.BakerySolutions.Pages;
    using global::RalvaNix.Domain.Services.BakerySolutions.Services;
    using global::RalvaNix.Application.Web.Facades;
    public class NotFoundPageFacade {
        private readonly NotFoundPageService notFoundPageService;
        private readonly SiteFacade siteFacade;

        public NotFoundPageFacade(NotFoundPageService notFoundPageService, SiteFacade siteFacade) {
            this.notFoundPageService = notFoundPageService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// No request data is needed, so this can be called from any handler that has the site
        /// context.
        /// </summary>
        public NotFoundPageAggregate GetNotFoundPageData() {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCultureCode = this.siteFacade.GetCurrentCulture();

            return this.notFoundPageService.GetNotFoundPageData(currentSiteId, currentCultureCode);
        }
    }
}
