/*
 * Declares access to HeroCarouselItem pages, adding to the shared page operations a query by site,
 * culture and node alias path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Abstractions.RalvaNix.Pages
{
    public interface IHeroCarouselItemRepository : IBasePageRepository<HeroCarouselItem>
    {
        IEnumerable<HeroCarouselItem> GetHeroCarouselItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
