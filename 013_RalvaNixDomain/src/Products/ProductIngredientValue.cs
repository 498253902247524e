/*
 * Links one product id to one ingredient id, under its own row id.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ProductIngredientValue
    {
        public Int32 Id { get; set; }
        public Int32 ProductId { get; set; }
        public Int32 ProductIngredientId { get; set; }
    }
}
