/*
 * Pairs an image's Guid with its name.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ProductPageImage
    {
        public Guid ImageGuid { get; set; }
        public String ImageName { get; set; }
    }
}
