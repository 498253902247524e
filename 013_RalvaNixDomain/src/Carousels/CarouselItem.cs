/*
 * One carousel entry: title, text, URL, video, alias and image Guid, with an Order value and the
 * id of its parent node.
 */
using System;

namespace RalvaNix.Domain.Carousels
{
    public class CarouselItem
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
        public string Video { get; set; }
        public string Alias { get; set; }
        public Guid Image { get; set; }
        public int Order { get; set; }
        public int ParentNodeId { get; set; }
    }
}
