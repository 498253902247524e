/*
 * Image of a gallery item: alt text and a source string.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Models.Widgets.Gallery
{
    public class GalleryItemImageViewModel
    {
        public string Alt { get; set; }
        public string Src { get; set; }
    }
}
