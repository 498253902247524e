/*
 * Summarizes a category by its title, URL, image and image type string, plus an integer count.
 */
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.Products
{
    public class CategoryTeaserModel
    {
        public string Title { get; set; }

        public string Url { get; set; }

        public string ImageType { get; set; }

        public ImageModel Image { get; set; }

        public int Count { get; set; }
    }
}
