/*
 * Page repository for RecipeIngredient. Its query returns a List and takes the path, a nullable
 * culture and the site id, the reverse of the site-first order used elsewhere.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Calrator.Recipe;

namespace RalvaNix.Domain.Abstractions.Calrator.Repositories.Recipes
{
    public interface IRecipeIngredientRepository : IBasePageRepository<RecipeIngredient>
    {
        List<RecipeIngredient> GetRecipeIngredientItemsByNodeAliasPath(string nodeAliasPath, string? culture, int siteId);
    }
}
