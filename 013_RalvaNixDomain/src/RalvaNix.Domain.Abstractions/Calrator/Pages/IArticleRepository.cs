/*
 * Extends the base page repository for the Calrator Article type with a lookup by node alias path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Calrator.Pages;

namespace RalvaNix.Domain.Abstractions.Calrator.Pages
{
    public interface IArticleRepository : IBasePageRepository<Article>
    {
        /// <summary>
        /// Returns a sequence of articles filtered by site id, culture and alias path.
        /// </summary>
        IEnumerable<Article> GetArticlesByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
