/*
 * Holds only a product variant's integer id and title.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ProductVariant
    {
        public Int32 Id { get; set; }
        public String Title { get; set; }
    }
}
