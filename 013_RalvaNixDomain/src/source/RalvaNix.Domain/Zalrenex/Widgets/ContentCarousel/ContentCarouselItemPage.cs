/*
 * Content carousel item with text, a HideTitle flag, a Guid image, and a link with title, URL and
 * target.
 */
using System;

namespace RalvaNix.Domain.Zalrenex.Widgets.ContentCarousel
{
    public class ContentCarouselItemPage : Base
    {
        public string Text { get; set; }

        public bool HideTitle { get; set; }

        public Guid Image { get; set; }

        public string LinkTitle { get; set; }

        public string LinkUrl { get; set; }

        public string LinkTarget { get; set; }
    }
}
