/*
 * Maps ProductIngredientValueInfo objects to ProductIngredientValue through the generic Repository
 * base, with no members beyond the constructor.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    public class ProductIngredientValueRepository : Repository<ProductIngredientValueInfo, ProductIngredientValue>, IProductIngredientValueRepository
    {
        public ProductIngredientValueRepository(IMapper mapper)
            : base(mapper)
        {
        }
    }
}
