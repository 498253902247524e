/*
 * Holds a moment's id and title; Product lists these in Moments.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ProductMoment
    {
        public Int32 Id { get; set; }
        public String Title { get; set; }
    }
}
