/*
 * Passes hero carousel item lookups straight to the injected repository, with no filtering, checks
 * or reshaping of its own.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Calrator.Pages;
using RalvaNix.Domain.Calrator.Pages;

namespace RalvaNix.Domain.Services.Calrator.Services
{
    public class HeroCarouselItemService
    {
        private readonly IHeroCarouselItemRepository heroCarouselItemRepository;

        public HeroCarouselItemService(IHeroCarouselItemRepository heroCarouselItemRepository)
        {
            this.heroCarouselItemRepository = heroCarouselItemRepository;
        }

        public IEnumerable<HeroCarouselItem> GetHeroCarouselItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            // Site, culture and node alias path go to the repository unchanged, and its result
            // reaches the caller as is.
            return heroCarouselItemRepository.GetHeroCarouselItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}
