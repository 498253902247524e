/*
 * Extends the shared page operations for the Zalrenex Article type with a query for the articles
 * of one product within a site and culture.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zalrenex.Pages.Article;

namespace RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Pages
{
    public interface IArticleRepository : IBasePageRepository<Article>
    {
        IEnumerable<Article> GetProductArticles(int siteId, string culture, int productId);
    }
}
