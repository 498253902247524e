/*
 * Article repository built on the cached page repository that adds a lookup of the articles linked
 * to a product. GetProductArticles builds a cache key from the site, culture and product id and
 * runs GetProductArticlesInternal only when the cache has no entry. The internal query filters
 * pages through the related-product table and maps them to domain articles.
 */
using AutoMapper;

using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Zalrenex;
using CMS.Helpers;

using Force.DeepCloner;

using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;



using System.Collections.Generic;
using System.Linq;

using Page = RalvaNix.Domain.Zalrenex.Pages.Article.Article;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Pages
{
    public class ArticleRepository : CachedPageRepository<Article, Page>, IArticleRepository
    {
        public ArticleRepository(IMapper mapper) : base(mapper, false) {  }  
        
        public IEnumerable<Page> GetProductArticles(int siteId, string culture, int productId)
        {
            // The key contains every argument, so each site, culture and product combination is
            // cached separately. Entries are tied to the page type's cache dependency for the
            // site.
            var key = new CacheSettings(this.GetCachedMinutes(),
                new[] { "RepCache_GetAllCultures", this.GetPageTypeClassName(), $"siteId({siteId})", $"culture({culture})",
                    $"productId({productId})" })
            {
                CacheDependency = this.GetPageTypeCacheDependency(siteId)
            };

            var result = CacheHelper.Cache(
                () => GetProductArticlesInternal(siteId, culture, productId),
                key);

            // The result is deep-cloned so callers can change it without altering the cached copy;
            // a null result stays null.
            return result?.DeepClone();
        }

        private IEnumerable<Page> GetProductArticlesInternal(int siteId, string culture, int productId)
        {          
            // Keeps pages that have a Dorbebex_RelatedProduct row for this document and product.
            // They are ordered newest first by publish-from date, falling back to the creation
            // date when no publish date is set.
            var pages = this.provider.GetPages()
                .OnSite(siteId)
                .Culture(culture)
                .Where($"EXISTS (SELECT FavouriteProductID FROM Dorbebex_RelatedProduct rp WHERE rp.PageId = DocumentID AND rp.ProductId = {productId})  ")
                .OrderBy("ISNULL(DocumentPublishFrom, DocumentCreatedWhen) DESC");

            return this.mapper.Map<IEnumerable<Page>>(pages.ToList());
        }      
    }
}
