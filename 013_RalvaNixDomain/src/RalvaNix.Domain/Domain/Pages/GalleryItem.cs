/*
 * One gallery entry: an image attachment and a video string.
 */
using RalvaNix.Domain.Attachments;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class GalleryItem : Base
    {
        public PageAttachment Image { get; set; }
        public string Video { get; set; }
    }
}
