/*
 * Returns the hero carousel items stored under a node alias path, limited to the current site and
 * culture.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.RalvaNix.Facades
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

        /// <summary>
        /// nodeAliasPath is forwarded unchanged, with no normalization or null check, together with
        /// the current site id and culture. The sequence the service returns is handed back
        /// directly, so any deferred evaluation stays with the caller.
        /// </summary>
        public IEnumerable<HeroCarouselItem> GetHeroCarouselItemsByNodeAliasPath(string nodeAliasPath)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            return this.heroCarouselItemService.GetHeroCarouselItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}
