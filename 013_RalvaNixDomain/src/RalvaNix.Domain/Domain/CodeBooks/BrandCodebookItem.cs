/*
 * Brand codebook entry with int and Guid ids, a title, and two image values held as strings.
 */
using System;

namespace RalvaNix.Domain.BakerySolutions.CodeBooks
{
    public class BrandCodebookItem
    {
        public int Id { get; set; }
        public Guid Guid { get; set; }
        public string Title { get; set; }
        public string Image { get; set; }
        public string ImageLarge { get; set; }
    }
}
