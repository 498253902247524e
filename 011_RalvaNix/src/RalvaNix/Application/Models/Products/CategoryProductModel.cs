/*
 * Groups a sequence of product teasers under one subcategory name.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Products
{
    public class CategoryProductModel
    {
        public string Subcategory { get; set; }

        public IEnumerable<ProductTeaserModel> Items { get; set; }
    }
}
