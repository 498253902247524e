/*
 * Bundles a product with its dimension, baking and claim parameter-value pairs and with three
 * category levels. Lists of KeyValuePair keep insertion order and let a parameter appear more than
 * once, which a dictionary would not allow.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Products
{
    public class ProductAggregate
    {
        public Product Product { get; set; }
        public List<KeyValuePair<ProductParameter, ProductParameterValue>> Dimensions { get; set; }
        public List<KeyValuePair<ProductParameter, ProductParameterValue>> Baking { get; set; }
        public List<KeyValuePair<ProductParameter, ProductParameterValue>> Claims { get; set; }

        public ProductCategory Category { get; set; }
        public ProductCategory Subcategory { get; set; }
        public ProductCategory Segment { get; set; }
    }
}
