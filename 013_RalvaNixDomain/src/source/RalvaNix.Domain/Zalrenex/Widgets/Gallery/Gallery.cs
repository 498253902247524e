/*
 * Gallery widget with a list of items, each holding an image attachment and a video string.
 * ConceptLogo is typed as object, so readers must cast it to use it.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Zalrenex.Widgets.Gallery
{
    public class Gallery : Base
    {
        public List<GalleryItem> Items { get; set; }

        public object ConceptLogo { get; set; }
    }

    public class GalleryItem : Base
    {
        public Attachments.PageAttachment Image { get; set; }

        public string Video { get; set; }
    }
}
