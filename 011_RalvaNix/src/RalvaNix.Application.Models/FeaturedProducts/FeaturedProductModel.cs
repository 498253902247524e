/*
 * One featured product entry: a title, text, target URL and a plain, non-responsive ImageModel.
 */
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.FeaturedProducts
{
    public class FeaturedProductModel
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
        public ImageModel Image { get; set; }
    }
}
