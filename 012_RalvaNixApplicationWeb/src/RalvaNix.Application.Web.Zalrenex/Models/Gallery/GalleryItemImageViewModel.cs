/*
 * Holds the alt text and the source of a single gallery image.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.Widgets.Gallery
{
    public class GalleryItemImageViewModel
    {
        public string Alt { get; set; }
        public string Src { get; set; }        
    }
}
