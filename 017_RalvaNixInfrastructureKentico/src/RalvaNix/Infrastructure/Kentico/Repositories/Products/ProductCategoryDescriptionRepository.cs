/*
 * Maps ProductCategoryDescriptionInfo objects to ProductCategoryDescription through the cached
 * generic base repository, passing the mapper and false. It adds no members of its own.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    public class ProductCategoryDescriptionRepository : CachedRepository<ProductCategoryDescriptionInfo, ProductCategoryDescription>, IProductCategoryDescriptionRepository
    {
        public ProductCategoryDescriptionRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
