/*
 * Returns the hero carousel items under a node alias path. The lookup is limited to the current
 * site and current culture from SiteFacade before HeroCarouselItemService is queried.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    using global::RalvaNix.Domain.Services.BakerySolutions.Services;
    using System.Collections.Generic;
    using global::RalvaNix.Domain.BakerySolutions.Pages;
    using global::RalvaNix.Application.Web.Facades;


    public class HeroCarouselItemFacade {
        private readonly HeroCarouselItemService heroCarouselItemService;
        private readonly SiteFacade siteFacade;

        public HeroCarouselItemFacade(HeroCarouselItemService heroCarouselItemService, SiteFacade siteFacade) {
            this.siteFacade = siteFacade;
            this.heroCarouselItemService = heroCarouselItemService;
        }

        public IEnumerable<HeroCarouselItem> GetHeroCarouselItemsByNodeAliasPath(string nodeAliasPath) {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            // The culture is resolved per call, so the same path can yield different items for
            // each language version of the site.
            var currentCultureCode = this.siteFacade.GetCurrentCulture();

            return this.heroCarouselItemService.GetHeroCarouselItemsByNodeAliasPath(currentSiteId, currentCultureCode, nodeAliasPath);
        }
    }
}
