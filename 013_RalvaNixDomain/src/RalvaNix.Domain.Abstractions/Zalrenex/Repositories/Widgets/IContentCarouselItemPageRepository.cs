/*
 * Extends the shared page operations for ContentCarouselItemPage with a query by site, culture and
 * node alias path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zalrenex.Widgets.ContentCarousel;

namespace RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Widgets
{
    public interface IContentCarouselItemPageRepository : IBasePageRepository<ContentCarouselItemPage>
    {
        /// <summary>
        /// Returns a List, not an IEnumerable like the other alias-path queries, so callers can
        /// index into or modify the result.
        /// </summary>
        List<ContentCarouselItemPage> GetContentCarouselItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
