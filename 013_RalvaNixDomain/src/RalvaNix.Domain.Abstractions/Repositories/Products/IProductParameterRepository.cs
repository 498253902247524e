/*
 * Adds to the general ProductParameter operations a query for the parameters that belong to one
 * group id.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Abstractions.Repositories.Products
{
    public interface IProductParameterRepository : IRepository<ProductParameter>
    {
        IEnumerable<ProductParameter> GetProductParametersByGroupId(int productParameterGroupId);
    }
}
