/*
 * Exposes product catalogue lookups as dictionaries. Categories, subcategories and products are
 * keyed by int, segments are keyed by Guid, and technologies map a Guid to a string.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Abstractions
{
    public interface IProductProvider
    {
        IDictionary<int, CategoryPage> GetCategories();
        IDictionary<int, SubcategoryPage> GetSubcategories();
        IDictionary<int, ProductPage> GetProducts();
        IDictionary<Guid, SegmentPage> GetProductSegments();
        IDictionary<Guid, string> GetProductTechnologies();
    }
}
