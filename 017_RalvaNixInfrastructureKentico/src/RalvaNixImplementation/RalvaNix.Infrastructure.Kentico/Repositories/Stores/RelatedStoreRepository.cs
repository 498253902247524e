/*
 * Exposes RelatedStoreInfo objects as domain RelatedStore objects through the generic Repository
 * base, which receives the mapper and does all the work.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Repositories.Stores;
using Dorbebex;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Stores
{
    public class RelatedStoreRepository : Repository<RelatedStoreInfo, Domain.Stores.RelatedStore>,
        IRelatedStoreRepository
    {
        public RelatedStoreRepository(IMapper mapper) : base(mapper)
        {
        }
    }
}
