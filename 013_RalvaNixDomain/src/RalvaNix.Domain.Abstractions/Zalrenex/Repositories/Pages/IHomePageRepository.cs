/*
 * Gives HomePage pages the shared page operations and adds no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zalrenex.Pages;

namespace RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Pages
{
    public interface IHomePageRepository : IBasePageRepository<HomePage>
    {
    }
}
