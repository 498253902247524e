/*
 * A titled carousel holding its items, with its own node id and its parent node id.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Carousels
{
    public class Carousel
    {
        public string Title { get; set; }
        public List<CarouselItem> Items { get; set; }
        public int NodeId { get; set; }
        public int ParentNodeId { get; set; }
    }
}
