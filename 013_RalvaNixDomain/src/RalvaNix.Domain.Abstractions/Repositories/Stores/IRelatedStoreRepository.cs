/*
 * Gives RelatedStore records the general create, read and delete operations.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Stores;

namespace RalvaNix.Domain.Abstractions.Repositories.Stores
{
    public interface IRelatedStoreRepository : IRepository<RelatedStore>
    {
    }
}
