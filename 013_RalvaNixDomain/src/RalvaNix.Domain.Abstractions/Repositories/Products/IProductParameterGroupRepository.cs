/*
 * Adds to the general ProductParameterGroup operations a lookup of a single group by name.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Abstractions.Repositories.Products
{
    public interface IProductParameterGroupRepository : IRepository<ProductParameterGroup>
    {
        ProductParameterGroup GetProductParameterGroupByName(string groupName);
    }
}
