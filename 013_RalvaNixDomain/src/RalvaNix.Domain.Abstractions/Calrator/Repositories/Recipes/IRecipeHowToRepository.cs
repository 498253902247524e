/*
 * Page repository for RecipeHowTo. Its query takes the alias path first, then a culture that may
 * be null, then the site id.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Calrator.Recipe;

namespace RalvaNix.Domain.Abstractions.Calrator.Repositories.Recipes
{
    public interface IRecipeHowToRepository : IBasePageRepository<RecipeHowTo>
    {
        List<RecipeHowTo> GetRecipeHowToItemsByNodeAliasPath(string nodeAliasPath, string? culture, int siteId);
    }
}
