/*
 * Adds to the general ProductIngredient operations a lookup of the ingredients linked to one
 * product id.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Abstractions.Repositories.Products
{
    public interface IProductIngredientRepository : IRepository<ProductIngredient>
    {
        IEnumerable<ProductIngredient> GetByProductId(int productId);
    }
}
