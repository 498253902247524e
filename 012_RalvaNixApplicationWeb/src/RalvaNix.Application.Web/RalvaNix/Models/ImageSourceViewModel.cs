/*
 * One image source entry: an integer size with a normal URL and a high-resolution URL.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class ImageSourceViewModel
    {
        public int Size { get; set; }
        public string Url { get; set; }
        public string UrlHiRes { get; set; }
    }
}
