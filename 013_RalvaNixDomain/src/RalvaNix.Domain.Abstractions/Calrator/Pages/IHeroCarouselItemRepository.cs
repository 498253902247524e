/*
 * Page repository for HeroCarouselItem. It adds a lookup of carousel items by site id, culture and
 * node alias path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Calrator.Pages;

namespace RalvaNix.Domain.Abstractions.Calrator.Pages
{
    public interface IHeroCarouselItemRepository : IBasePageRepository<HeroCarouselItem>
    {
        IEnumerable<HeroCarouselItem> GetHeroCarouselItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
