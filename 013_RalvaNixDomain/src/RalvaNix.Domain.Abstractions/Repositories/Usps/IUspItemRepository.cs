/*
 * Gives UspItem pages the shared page operations and adds no other members.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Usps;

namespace RalvaNix.Domain.Abstractions.Repositories.Usps
{
    public interface IUspItemRepository : IBasePageRepository<UspItem>
    {
    }
}
