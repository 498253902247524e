/*
 * Extends the general ProductCategory operations with site-scoped lookups by id, parent id,
 * product id or product code. Only the id and parent-id lookups also take a culture.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Abstractions.Repositories.Products
{
    public interface IProductCategoryRepository : IRepository<ProductCategory>
    {
        ProductCategory GetById(int id, int siteId, string culture);
        IEnumerable<ProductCategory> GetByParentId(int parentId, int siteId, string culture);
        /// <summary>
        /// The product-based lookups take no culture, so any culture filtering is left to the
        /// implementation.
        /// </summary>
        IEnumerable<ProductCategory> GetByProductId(int productId, int siteId);
        IEnumerable<ProductCategory> GetByProductCode(string productCode, int siteId);
    }
}
