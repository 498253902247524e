/*
 * Returns the content carousel items under a node alias path. The lookup is scoped to the site and
 * culture that SiteFacade reports as current, and the rest is delegated to
 * ContentCarouselItemService.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    using global::RalvaNix.Domain.BakerySolutions.Pages;
    using global::RalvaNix.Domain.Services.BakerySolutions.Services;
    using global::RalvaNix.Application.Web.Facades;
    using System.Collections.Generic;

    public class ContentCarouselItemFacade {
        private readonly ContentCarouselItemService contentCarouselItemService;
        private readonly SiteFacade siteFacade;

        public ContentCarouselItemFacade(ContentCarouselItemService contentCarouselItemService, SiteFacade siteFacade) {
            this.contentCarouselItemService = contentCarouselItemService;
            this.siteFacade = siteFacade;
        }

        public IEnumerable<ContentCarouselItem> GetContentCarouselItemsByNodeAliasPath(string nodeAliasPath) {
            // Site and culture are read on every call rather than stored in the facade. So one
            // instance serves whatever request context is current.
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCultureCode = this.siteFacade.GetCurrentCulture();

            return this.contentCarouselItemService.GetContentCarouselItemsByNodeAliasPath(currentSiteId, currentCultureCode, nodeAliasPath);
        }
    }
}
