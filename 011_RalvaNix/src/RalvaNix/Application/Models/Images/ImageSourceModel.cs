/*
 * One sized entry of an image's source set, with both a normal URL and a high-resolution URL.
 */
namespace RalvaNix.Application.Models.Images
{
    public class ImageSourceModel
    {
        public string Size { get; set; }

        public string Url { get; set; }

        public string UrlHiRes { get; set; }
    }
}
