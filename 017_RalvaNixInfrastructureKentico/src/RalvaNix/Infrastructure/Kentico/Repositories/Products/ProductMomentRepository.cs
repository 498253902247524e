/*
 * Maps MomentItem custom table items to ProductMoment through the generic table item repository,
 * adding nothing beyond the constructor.
 */
using AutoMapper;

using CMS.CustomTables.Types.RalvaNix;

using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    public class ProductMomentRepository : TableItemRepository<MomentItem, ProductMoment>, IProductMomentRepository
    {
        public ProductMomentRepository(IMapper mapper)
            : base(mapper)
        {
        }
    }
}
