/*
 * Title, description and normalized title for one product category in one Culture, referenced
 * through ProductCategoryId. The class carries data only.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ProductCategoryText
    {
        public Int32 Id { get; set; }
        public Int32 ProductCategoryId { get; set; }
        public String Title { get; set; }
        public String Description { get; set; }
        public String NormalizedTitle { get; set; }
        public String Culture { get; set; }
    }
}
