/*
 * Serves ProductVariant domain objects from ProductVariantInfo objects through Repository, passing
 * the injected mapper on. It adds no members.
 */
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    using AutoMapper;

    public class ProductVariantRepository : Repository<ProductVariantInfo, ProductVariant>, IProductVariantRepository
    {
        public ProductVariantRepository(IMapper mapper)
            : base(mapper)
        {        }
    }
}
