/*
 * Pairs a packaging filter value with an integer Products figure.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class PackagingFilter
    {
        public String Value { get; set; }
        public Int32 Products { get; set; }
    }
}
