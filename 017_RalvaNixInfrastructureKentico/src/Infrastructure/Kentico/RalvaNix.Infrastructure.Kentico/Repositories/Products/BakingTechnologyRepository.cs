/*
 * Exposes the BakingTechnologyItem custom table as BakingTechnology domain objects. It adds no
 * members, so all behavior comes from TableItemRepository, which receives the injected mapper.
 */
using AutoMapper;
using CMS.CustomTables.Types.Zalrenex;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    public class BakingTechnologyRepository : TableItemRepository<BakingTechnologyItem, BakingTechnology>, IBakingTechnologyRepository
    {
        public BakingTechnologyRepository(IMapper mapper) : base(mapper)
        {
        }
    }
}
