/*
 * Logo image with a standard source, a high-resolution source and alt text.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Models.Widgets.Gallery
{
    public class GalleryConceptLogoViewModel
    {
        public string Src { get; set; }
        public string SrcHiRes { get; set; }
        public string Alt { get; set; }
    }
}
