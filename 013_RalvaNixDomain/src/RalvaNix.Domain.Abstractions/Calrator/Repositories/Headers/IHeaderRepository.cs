/*
 * Page repository for the Calrator Header type, with no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Calrator.Headers;

namespace RalvaNix.Domain.Abstractions.Calrator.Repositories.Headers
{
    public interface IHeaderRepository : IBasePageRepository<Header>
    {
    }
}
