/*
 * Reads recipe how-to items through the injected repository, either one item by document id or all
 * items for a site and culture, passing each call through unchanged.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Recipes;
using RalvaNix.Domain.Calrator.Recipe;

namespace RalvaNix.Domain.Services.Calrator.Services
{
    public class RecipeHowToService
    {
        private readonly IRecipeHowToRepository recipeHowToRepository;

        public RecipeHowToService(IRecipeHowToRepository recipeHowToRepository)
        {
            this.recipeHowToRepository = recipeHowToRepository;
        }

        /// <summary>
        /// The lookup uses the document id alone, so site and culture play no part in this query.
        /// </summary>
        public RecipeHowTo GetRecipeHowTo(int documentId)
        {
            return this.recipeHowToRepository.Get(documentId);
        }

        public IEnumerable<RecipeHowTo> GetRecipeHowTos(int siteId, string culture)
        {
            return this.recipeHowToRepository.GetAll(siteId, culture);
        }
    }
}
