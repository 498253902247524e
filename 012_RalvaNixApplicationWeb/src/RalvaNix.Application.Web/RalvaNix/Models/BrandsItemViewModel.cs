/*
 * Mutable data holder for one brand entry: identifier, title, description, link and logo image.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class BrandsItemViewModel
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public LinkViewModel Link { get; set; }
        public ImageViewModel Logo { get; set; }
    }
}
