/*
 * Page repository for ArticleCategory. It adds a lookup of categories by site id, culture and node
 * alias path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Abstractions.RalvaNix.Pages
{
    public interface IArticleCategoryRepository : IBasePageRepository<ArticleCategory>
    {
        IEnumerable<ArticleCategory> GetArticleCategoriesByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
