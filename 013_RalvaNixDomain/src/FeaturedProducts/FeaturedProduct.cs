/*
 * A featured product entry: title, text, URL, image Guid and alias, with an Order value and the id
 * of its parent node.
 */
using System;

namespace RalvaNix.Domain.FeaturedProducts
{
    public class FeaturedProduct
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
        public Guid Image { get; set; }
        public string Alias { get; set; }
        public int Order { get; set; }
        public int ParentNodeId { get; set; }
    }
}
