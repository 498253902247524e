/*
 * Returns the hero carousel items for a site, culture and node alias path by passing all three
 * arguments straight to the injected repository. It adds no filtering, sorting or null handling of
 * its own, so callers get exactly the sequence the repository yields.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class HeroCarouselItemService
    {
        private readonly IHeroCarouselItemRepository heroCarouselItemRepository;

        public HeroCarouselItemService(IHeroCarouselItemRepository heroCarouselItemRepository)
        {
            this.heroCarouselItemRepository = heroCarouselItemRepository;
        }

        public IEnumerable<HeroCarouselItem> GetHeroCarouselItemsByNodeAliasPath(
            int siteId,
            string culture,
            string nodeAliasPath)
        {
            return heroCarouselItemRepository.GetHeroCarouselItemsByNodeAliasPath(
                siteId,
                culture,
                nodeAliasPath);
        }
    }
}
