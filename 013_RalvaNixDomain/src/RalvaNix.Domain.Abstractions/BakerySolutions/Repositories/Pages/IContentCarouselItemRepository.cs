/*
 * Page repository for ContentCarouselItem. It adds a lookup of items by site, culture and node
 * alias path that returns a sequence, not a single page.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.BakerySolutions.Pages;

namespace RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages
{
    public interface IContentCarouselItemRepository : IBasePageRepository<ContentCarouselItem>
    {
        IEnumerable<ContentCarouselItem> GetContentCarouselItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
