/*
 * Page repository for the Calrator Recipe type, with no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Calrator.Recipe;

namespace RalvaNix.Domain.Abstractions.Calrator.Repositories
{
    public interface IRecipeRepository : IBasePageRepository<Recipe>
    {
    }
}
