/*
 * Returns the hero carousel items under a given node alias path, limited to the current site and
 * culture read from SiteFacade.
 */
using System.Collections.Generic;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Calrator.Pages;
using RalvaNix.Domain.Services.Calrator.Services;

namespace RalvaNix.Application.Web.Calrator.Facades
{
    public class HeroCarouselItemFacade
    {
        private readonly HeroCarouselItemService heroCarouselItemService;
        private readonly SiteFacade siteFacade;

        public HeroCarouselItemFacade(HeroCarouselItemService heroCarouselItemService, SiteFacade siteFacade)
        {
            this.siteFacade = siteFacade;
            this.heroCarouselItemService = heroCarouselItemService;
        }

        public IEnumerable<HeroCarouselItem> GetHeroCarouselItemsByNodeAliasPath(string nodeAliasPath)
        {
            var currentSiteId = siteFacade.GetCurrentSiteId();
            // No default-culture fallback is applied here, unlike the tag manager lookup. Whatever
            // GetCurrentCulture returns, including null, goes straight to the service.
            var currentCulture = siteFacade.GetCurrentCulture();

            return heroCarouselItemService.GetHeroCarouselItemsByNodeAliasPath(currentSiteId, currentCulture,
                nodeAliasPath);
        }
    }
}
