/*
 * Home page settings for a latest-articles section, with a visibility flag, and a
 * favourite-products section, each with its own title and URL.
 */
namespace RalvaNix.Domain.Pages
{
    public class HomePage : BasePage
    {
        public string LatestArticlesTitle { get; set; }
        public string LatestArticlesUrl { get; set; }
        public bool LatestArticlesIsVisible { get; set; }
        public string FavouriteProductsTitle { get; set; }
        public string FavouriteProductsUrl { get; set; }
        public int FavouriteProducts { get; set; }
    }
}
