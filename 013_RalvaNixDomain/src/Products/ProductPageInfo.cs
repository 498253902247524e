/*
 * Bundles a ProductPage with its category, subcategory, segment and technology strings, arrays of
 * filter and concept strings, and a ProductPageImage. Every member is settable and none is
 * initialised, so either array can be null.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ProductPageInfo
    {
        public ProductPage Product { get; set; }
        public String Category { get; set; }
        public String SubCategory { get; set; }
        public String Segment { get; set; }
        public String Technology { get; set; }
        public String[] Filters { get; set; }
        public String[] Concepts { get; set; }
        public ProductPageImage Image { get; set; }
    }
}
