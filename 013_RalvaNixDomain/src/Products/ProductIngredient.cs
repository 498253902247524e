/*
 * Names an ingredient and ties it to a parameter group through ProductParameterGroupId.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ProductIngredient
    {
        public Int32 Id { get; set; }
        public String Title { get; set; }
        public Int32 ProductParameterGroupId { get; set; }
    }
}
