/*
 * Finds recipe detail pages that are linked to one product, for a given site and culture, with the
 * newest first. GetProductRecipes caches the result of GetProductRecipesInternal, which queries
 * pages through the inherited provider and maps them to domain objects.
 */
using AutoMapper;
using CMS.Helpers;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class RecipeDetailRepository : CachedPageRepository<RecipeDetail, Domain.BakerySolutions.Pages.RecipeDetail>, IRecipeDetailRepository
    {
        public RecipeDetailRepository(IMapper mapper) : base(mapper, false) { }

        public IEnumerable<Domain.BakerySolutions.Pages.RecipeDetail> GetProductRecipes(int siteId, string culture, int productId)
        {
            // Site, culture and product each form part of the cache key, so every combination is
            // cached separately, and the entry is tied to the page-type dependency for the site.
            var cachedItems = CacheHelper.Cache(
                () => GetProductRecipesInternal(siteId, culture, productId),
                new CacheSettings(GetCachedMinutes(), "RepCache_GetProductRecipes", GetPageTypeClassName(), $"siteId({siteId})", $"culture({culture})", $"productId({productId})")
                {
                    CacheDependency = GetPageTypeCacheDependency(siteId)
                });

            // A null cache result is returned as null.
            return cachedItems?.AsCacheResult(createClones);
        }

        private IEnumerable<Domain.BakerySolutions.Pages.RecipeDetail> GetProductRecipesInternal(int siteId, string culture, int productId)
        {
            // EXISTS keeps only pages whose DocumentID has a Dorbebex_RelatedProduct row for
            // productId. Pages are sorted by DocumentPublishFrom, or by DocumentCreatedWhen when
            // that is null.
            var dbItems = provider.GetPages()
                .OnSite(siteId)
                .Culture(culture)
                .Where($"EXISTS (SELECT FavouriteProductID FROM Dorbebex_RelatedProduct rp WHERE rp.PageId = DocumentID AND rp.ProductId = {productId})  ")
                .OrderBy("ISNULL(DocumentPublishFrom, DocumentCreatedWhen) DESC");

            var results = mapper.Map<IEnumerable<Domain.BakerySolutions.Pages.RecipeDetail>>(dbItems.ToList());
            return results;
        }
    }
}
