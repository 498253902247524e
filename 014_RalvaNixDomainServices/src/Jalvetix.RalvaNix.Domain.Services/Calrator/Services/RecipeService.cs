/*
 * Serves recipes from three repositories: a recipe page combined with its how-to and ingredient
 * items in one aggregate, full lists for a site and culture, and paged lists. The aggregate joins
 * the three by the recipe's NodeAliasPath, so the page must load before the other two queries run.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Calrator.Repositories;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Recipes;
using RalvaNix.Domain.Calrator.Recipe;
using RalvaNix.Domain.Common;

namespace RalvaNix.Domain.Services.Calrator.Services
{
    public class RecipeService
    {
        private readonly IRecipeRepository recipeRepository;
        private readonly IRecipeHowToRepository recipeHowToRepository;
        private readonly IRecipeIngredientRepository recipeIngredientRepository;

        public RecipeService(IRecipeRepository recipeRepository, IRecipeHowToRepository recipeHowToRepository, IRecipeIngredientRepository recipeIngredientRepository)
        {
            this.recipeRepository = recipeRepository;
            this.recipeHowToRepository = recipeHowToRepository;
            this.recipeIngredientRepository = recipeIngredientRepository;
        }

        public RecipeAggregate GetRecipe(int siteId, string culture, int documentId)
        {
            var recipe = recipeRepository.Get(documentId);
            // A missing recipe yields null, and the how-to and ingredient queries are not run.
            if (recipe == null)
                return null;

            // The two child lookups take path, culture and siteId in that order, unlike the
            // siteId, culture order of the other calls; siteId and culture affect only these
            // lookups, not the page fetch.
            return new RecipeAggregate
            {
                Page = recipe,
                HowTo = recipeHowToRepository.GetRecipeHowToItemsByNodeAliasPath(recipe.NodeAliasPath, culture, siteId),
                Ingredients = recipeIngredientRepository.GetRecipeIngredientItemsByNodeAliasPath(recipe.NodeAliasPath, culture, siteId)
            };
        }

        public IEnumerable<Recipe> GetRecipes(int siteId, string culture)
        {
            return recipeRepository.GetAll(siteId, culture);
        }

        public PagedData<Recipe> GetPagedData(int siteId, string culture, int page, int pageSize) 
        {
            return recipeRepository.GetPagedData(siteId, culture, page, pageSize);
        }

        public PagedData<Recipe> GetPagedDataByNodeId(int siteId, string culture, int page, int pageSize, int nodeId)
        {
            // Restricts paging to recipes whose parent node is nodeId, so page and pageSize count
            // only those children.
            return recipeRepository.GetPagedData(siteId, culture, page, pageSize, x => x.NodeParentId == nodeId);
        }
    }
}
