/*
 * Returns a list of ProductFilter entries for sets of category, parameter and ingredient ids
 * within one site and culture.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Abstractions.Repositories.Products
{
    public interface IProductFilterRepository
    {
        IList<ProductFilter> GetFilters(IEnumerable<int> categoryIds, IEnumerable<int> parameterIds, IEnumerable<int> ingredientIds, int siteId, string culture);
    }
}
