/*
 * Gives Navigation pages the shared page operations and adds no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zalrenex.Headers;

namespace RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Headers
{
    public interface INavigationRepository : IBasePageRepository<Navigation>
    {
    }
}
