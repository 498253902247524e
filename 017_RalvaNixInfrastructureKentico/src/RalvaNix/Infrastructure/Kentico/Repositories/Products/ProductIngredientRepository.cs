/*
 * Maps product ingredients through the plain Repository base rather than CachedRepository. It adds
 * a lookup of the ingredients that have a value row for a given product.
 */
using System.Collections.Generic;
using System.Linq;

using AutoMapper;

using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    public class ProductIngredientRepository : Repository<ProductIngredientInfo, ProductIngredient>, IProductIngredientRepository
    {
        public ProductIngredientRepository(IMapper mapper)
            : base(mapper)
        {
        }

        public IEnumerable<ProductIngredient> GetByProductId(int productId)
        {
            // productId is an int written into the SQL text, so 42 gives ProductID = 42. No site
            // filter is applied.
            var data = this.provider.GetQuery()
                           .Where($@"EXISTS (SELECT ProductIngredientValueID FROM RalvaNix_ProductIngredientValue v WHERE v.ProductIngredientID = RalvaNix_ProductIngredient.ProductIngredientID AND ProductID = {productId})")
                           .ToList();

            return this.mapper.Map<IEnumerable<ProductIngredient>>(data);
        }
    }
}
