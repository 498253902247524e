/*
 * Maps ProductTypeInfo objects to ProductType through the generic Repository base, with only a
 * constructor of its own.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    public class ProductTypeRepository : Repository<ProductTypeInfo, ProductType>, IProductTypeRepository
    {
        public ProductTypeRepository(IMapper mapper)
            : base(mapper)
        {
        }
    }
}
