/*
 * Declares access to CategoriesItem pages, adding to the shared page operations a lookup by site,
 * culture and node alias path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Abstractions.RalvaNix.Pages
{
    public interface ICategoriesItemRepository : IBasePageRepository<CategoriesItem>
    {
        IEnumerable<CategoriesItem> GetCategoriesItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
