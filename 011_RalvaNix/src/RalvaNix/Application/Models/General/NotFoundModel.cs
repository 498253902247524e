/*
 * Holds a not-found view's title and text, one link and a responsive image.
 */
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.General
{
    public class NotFoundModel
    {
        public string Title { get; set; }

        public string Text { get; set; }

        public LinkModel Link { get; set; }

        public ResponsiveImageModel Image { get; set; }
    }
}
