/*
 * Mutable data holder for one story entry: identifier, title, Perex string, link and image.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class StoriesItemViewModel
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Perex { get; set; }
        public LinkViewModel Link { get; set; }
        public ImageViewModel Image { get; set; }
    }
}
