/*
 * Adds to the general ProductParameterValue operations two queries: one for the values of one
 * product and one for the values of one site, neither taking a culture.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Abstractions.Repositories.Products
{
    public interface IProductParameterValueRepository : IRepository<ProductParameterValue>
    {
        IEnumerable<ProductParameterValue> GetProductParameterValueByProductId(int productId);
        IEnumerable<ProductParameterValue> GetProductParameterValueBySiteId(int siteId);
    }
}
