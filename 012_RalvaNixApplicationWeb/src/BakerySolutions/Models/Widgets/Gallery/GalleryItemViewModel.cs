/*
 * Gallery entry with an integer id, an image and a video given as a string.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Models.Widgets.Gallery
{
    public class GalleryItemViewModel
    {
        public int Id { get; set; }
        public GalleryItemImageViewModel Image { get; set; }
        public string Video { get; set; }
    }
}
