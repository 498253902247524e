/*
 * Reads recipe detail pages through a repository in four ways: one page by document id, all pages
 * for a site and culture, the recipes tied to a product, or a page of children under one parent
 * node.
 */
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Domain.Common;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.BakerySolutions.Services
{
    public class RecipeDetailService
    {
        private readonly IRecipeDetailRepository recipeDetailRepository;

        public RecipeDetailService(IRecipeDetailRepository recipeDetailRepository)
        {
            this.recipeDetailRepository = recipeDetailRepository;
        }

        public RecipeDetail GetRecipeDetail(int documentId)
        {
            return recipeDetailRepository.Get(documentId);
        }

        public IEnumerable<RecipeDetail> GetRecipeDetails(int siteId, string culture)
        {
            return recipeDetailRepository.GetAll(siteId, culture);
        }

        public IEnumerable<RecipeDetail> GetProductRecipes(int siteId, string culture, int productId)
        {
            return recipeDetailRepository.GetProductRecipes(siteId, culture, productId);
        }

        public ListedData<RecipeDetail> GetRecipeDetailsByNodeParentId(int siteId, string culture, int nodeParentId, int offset, int limit)
        {
            // Filters to recipes whose NodeParentId equals nodeParentId and sorts them by
            // NodeOrder ascending. Offset and limit pass through unchanged, so the repository's
            // ListedData handling sets the page boundaries.
            return recipeDetailRepository.GetListedData(siteId, culture, offset, limit, x => x.NodeParentId == nodeParentId, y => y.OrderBy(z => z.NodeOrder));
        }
    }
}
