/*
 * Page repository for RecipeDetail pages. It adds a query for the recipes linked to one product id
 * within a site and culture.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.BakerySolutions.Pages;

namespace RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages
{
    public interface IRecipeDetailRepository : IBasePageRepository<RecipeDetail>
    {
        IEnumerable<RecipeDetail> GetProductRecipes(int siteId, string culture, int productId);
    }
}
