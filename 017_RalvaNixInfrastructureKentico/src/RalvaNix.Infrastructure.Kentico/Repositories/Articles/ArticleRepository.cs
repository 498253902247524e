/*
 * Extends the cached page repository for the Article page type with queries that find articles
 * linked to a page, a product, a product category or a store. Each query limits pages to one site
 * and culture and filters with an EXISTS subquery against a relationship or link table. It then
 * sorts newest first and maps the loaded list to domain articles through the inherited provider
 * and mapper.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Repositories.Articles;
using RalvaNix.Domain.Articles;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Articles
{
    public class ArticleRepository : CachedPageRepository<CMS.DocumentEngine.Types.Dorbebex.Article, Domain.Articles.Article>, IArticleRepository
    {
        public ArticleRepository(IMapper mapper) : base(mapper, false) 
        {
        }

        public IEnumerable<Domain.Articles.Article> GetRelatedArticles(int nodeId, int siteId, string culture)
        {
            // Selects pages that are the right node of a relationship whose left node is nodeId;
            // the int is written straight into the SQL.
            var whereCondition = $"EXISTS (SELECT RelationshipID FROM CMS_Relationship WHERE LEftNodeID = {nodeId} AND RightNodeID = NodeID)";
            // Pages without DocumentPublishFrom sort by DocumentCreatedWhen, so a page created
            // yesterday with no publish date comes before one published last week.
            var query = provider
                .GetPages()
                .OnSite(siteId)
                .Culture(culture)
                .Where(whereCondition)
                .OrderBy("ISNULL(DocumentPublishFrom, DocumentCreatedWhen) DESC");

            // ToList runs the query once before mapping, so the mapped result does not trigger a
            // new database query when enumerated.
            return mapper.Map<IEnumerable<Domain.Articles.Article>>(query.ToList());
        }

        public IEnumerable<Domain.Articles.Article> GetArticlesByProductId(int productId, int siteId, string culture)
        {
            var whereCondition = $"EXISTS (SELECT FavouriteProductID FROM Dorbebex_RelatedProduct WHERE PageId = DocumentID AND ProductId = {productId})";
            var query = provider
                .GetPages()
                .OnSite(siteId)
                .Culture(culture)
                .Where(whereCondition)
                .OrderBy("ISNULL(DocumentPublishFrom, DocumentCreatedWhen) DESC");

            return mapper.Map<IEnumerable<Domain.Articles.Article>>(query.ToList());
        }

        public IEnumerable<Domain.Articles.Article> GetArticlesByProductCategoryId(int productCategoryId, int siteId, string culture)
        {
            var whereCondition = $"EXISTS (SELECT RelatedProductCategoryID FROM Dorbebex_RelatedProductCategory WHERE DocumentID = PageId AND ProductCategoryId = {productCategoryId})";
            var query = provider
                .GetPages()
                .OnSite(siteId)
                .Culture(culture)
                .Where(whereCondition)
                .OrderBy("ISNULL(DocumentPublishFrom, DocumentCreatedWhen) DESC");

            return mapper.Map<IEnumerable<Domain.Articles.Article>>(query.ToList());
        }

        public IEnumerable<Domain.Articles.Article> GetArticlesByStoreExternalId(string storeExternalId, int siteId, string culture)
        {
            // The store ID is a string, so its quotes are escaped before it is wrapped in single
            // quotes; the integer filters above are inlined unquoted.
            var whereCondition = $"EXISTS (SELECT StoreExternalId FROM Dorbebex_RelatedStore WHERE PageId = DocumentID AND StoreExternalId = '{SqlHelper.EscapeQuotes(storeExternalId)}')";
            var query = provider
                .GetPages()
                .OnSite(siteId)
                .Culture(culture)
                .Where(whereCondition)
                .OrderBy("ISNULL(DocumentPublishFrom, DocumentCreatedWhen) DESC");

            return mapper.Map<IEnumerable<Domain.Articles.Article>>(query.ToList());
        }
    }
}
