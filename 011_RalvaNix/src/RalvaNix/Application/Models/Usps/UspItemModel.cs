/*
 * One item with a title, a text, an icon string and an image.
 */
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.Usps
{
    public class UspItemModel
    {
        public string Title { get; set; }

        public string Text { get; set; }

        public string Icon { get; set; }

        public ImageModel Image { get; set; }
    }
}
