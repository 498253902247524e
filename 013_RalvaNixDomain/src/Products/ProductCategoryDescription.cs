/*
 * Description text for a product category in one culture, linked through ProductCategoryId and
 * keyed by its own Id.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ProductCategoryDescription
    {
        public Int32 Id { get; set; }
        public Int32 ProductCategoryId { get; set; }
        public String Description { get; set; }
        public String Culture { get; set; }
    }
}
