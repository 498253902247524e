/*
 * Gives access to Recipe pages through IRecipeRepository, with all behaviour inherited from
 * CachedPageRepository, which is constructed with the injected mapper and false.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Domain.Abstractions.Calrator.Repositories;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Recipes
{
    public class RecipeRepository : CachedPageRepository<Recipe, Domain.Calrator.Recipe.Recipe>, IRecipeRepository
    {
        public RecipeRepository(IMapper mapper) : base(mapper, false)
        {
        }

    }
}
