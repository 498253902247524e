/*
 * Bundles a sequence of FilterGroupModel filter groups with a sequence of CategoryProductModel
 * products in one response.
 */
using RalvaNix.Application.Models.Filters;
using RalvaNix.Application.Models.Products;
using System.Collections.Generic;

namespace RalvaNix.WebAPI.Models.Products
{
    public class ProductCategoryResponse
    {
        public IEnumerable<FilterGroupModel> Filters { get; set; }

        public IEnumerable<CategoryProductModel> Products { get; set; }
    }
}
