/*
 * Links one product id to one product category id, under its own row id.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class CategoryProduct
    {
        public Int32 Id { get; set; }
        public Int32 ProductId { get; set; }
        public Int32 ProductCategoryId { get; set; }
    }
}
