/*
 * Describes one favourite product by its identifier, title, URL and responsive image.
 */
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.Products
{
    public class FavouriteProductModel
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public ResponsiveImageModel Image { get; set; }

        public string Url { get; set; }
    }
}
