/*
 * Reads recipe ingredients through the injected repository, fetching a single item by document id
 * or the full set for a site and culture, with each call forwarded as is.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Recipes;
using RalvaNix.Domain.Calrator.Recipe;

namespace RalvaNix.Domain.Services.Calrator.Services
{
    public class RecipeIngredientService
    {
        private readonly IRecipeIngredientRepository recipeIngredientRepository;

        public RecipeIngredientService(IRecipeIngredientRepository recipeIngredientRepository)
        {
            this.recipeIngredientRepository = recipeIngredientRepository;
        }

        /// <summary>
        /// The lookup is keyed only by document id; site and culture are not applied here.
        /// </summary>
        public RecipeIngredient GetRecipeIngredient(int documentId)
        {
            return this.recipeIngredientRepository.Get(documentId);
        }

        public IEnumerable<RecipeIngredient> GetRecipeIngredients(int siteId, string culture)
        {
            return this.recipeIngredientRepository.GetAll(siteId, culture);
        }
    }
}
