/*
 * Extends the shared page operations for Article with four sequence queries that find articles
 * tied to a node, a product, a product category or a store external id. Each query is scoped to a
 * site and culture.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Articles;

namespace RalvaNix.Domain.Abstractions.Repositories.Articles
{
    public interface IArticleRepository : IBasePageRepository<Article>
    {
        IEnumerable<Article> GetRelatedArticles(int nodeId, int siteId, string culture);
        IEnumerable<Article> GetArticlesByProductId(int productId, int siteId, string culture);
        IEnumerable<Article> GetArticlesByProductCategoryId(int productCategoryId, int siteId, string culture);
        IEnumerable<Article> GetArticlesByStoreExternalId(string storeExternalId, int siteId, string culture);
    }
}
