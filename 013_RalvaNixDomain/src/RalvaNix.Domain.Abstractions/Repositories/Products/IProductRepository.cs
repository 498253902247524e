/*
 * Extends the general Product operations with site-and-culture queries: one product by code, all
 * products of a site, products matching category, parameter and ingredient id sets, products
 * linked to one product by a type string, an overview narrowed by parameters, packaging, new and
 * mix flags and type ids, and a listing narrowed by several id sets.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Abstractions.Repositories.Products
{
    public interface IProductRepository : IRepository<Product>
    {
        Product GetByCode(int siteId, string culture, string code);
        /// <summary>
        /// When onlyEnabled is set, the result is limited to enabled products.
        /// </summary>
        IEnumerable<Product> GetBySite(int siteId, string culture, bool onlyEnabled);
        IEnumerable<Product> GetByFilters(IEnumerable<int> categoryIds, IEnumerable<int> parameterIds, IEnumerable<int> ingredientIds, int siteId, string culture);
        IEnumerable<Product> GetLinkedProducts(int siteId, string culture, int productId, string type);
        IEnumerable<Product> GetProductOverview(IEnumerable<int> parameterIds, IEnumerable<string> packaging, int siteId, string culture, bool onlyNew, bool onlyMix, IEnumerable<int> typeIds);
        IEnumerable<Product> GetProductListing(int siteId, string culture, IEnumerable<int> categoryIds, IEnumerable<int> claimIds, IEnumerable<int> bakingTechnologyIds, IEnumerable<int> brandIds, IEnumerable<int> businessTypeIds, IEnumerable<int> conceptIds);
    }
}
