/*
 * Holds only a product type's integer id and title.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ProductType
    {
        public Int32 Id { get; set; }
        public String Title { get; set; }
    }
}
