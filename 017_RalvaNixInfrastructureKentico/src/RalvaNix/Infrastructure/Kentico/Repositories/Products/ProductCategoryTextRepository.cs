/*
 * Maps ProductCategoryTextInfo objects to ProductCategoryText through the cached generic base
 * repository, adding no members beyond the constructor.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    public class ProductCategoryTextRepository : CachedRepository<ProductCategoryTextInfo, ProductCategoryText>, IProductCategoryTextRepository
    {
        public ProductCategoryTextRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
