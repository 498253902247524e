/*
 * Stores one parameter's value for one product as a string, whatever that parameter's Unit is.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ProductParameterValue
    {
        public Int32 Id { get; set; }
        public Int32 ProductId { get; set; }
        public Int32 ProductParameterId { get; set; }
        public String Value { get; set; }
    }
}
