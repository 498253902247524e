/*
 * Delegates the lookup of hero carousel items for a site, culture and node alias path to the
 * repository, adding no filtering, ordering or null handling.
 */
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.BakerySolutions.Services
{
    public class HeroCarouselItemService
    {
        private readonly IHeroCarouselItemRepository heroCarouselItemRepository;

        public HeroCarouselItemService
        (
            IHeroCarouselItemRepository heroCarouselItemRepository
        )
        {
            this.heroCarouselItemRepository = heroCarouselItemRepository;
        }

        /// <summary>
        /// What an unmatched or empty alias path returns is decided by the repository.
        /// </summary>
        public IEnumerable<HeroCarouselItem> GetHeroCarouselItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            return this.heroCarouselItemRepository.GetHeroCarouselItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
        }        
    }
}
