/*
 * An image identified by Guid, with a name, width, height and an order value.
 */
using System;

namespace RalvaNix.Domain.Images
{
    public class Image
    {
        public Guid Guid { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int Order { get; set; }
    }
}
