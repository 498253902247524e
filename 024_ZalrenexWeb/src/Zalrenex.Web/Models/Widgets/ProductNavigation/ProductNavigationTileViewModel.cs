/*
 * One tile in the product navigation: page id, image URL and alt text, link, label and perex text.
 */
namespace Zalrenex.Web.Models.Widgets.ProductNavigation
{
    public class ProductNavigationTileViewModel
    {
        /// <summary>
        /// Kentico's 'CMS_Document.DocumentPageId'.
        /// </summary>
        public int Id { get; set; }

        public string ImgUrl { get; set; }

        public string Link { get; set; }

        public string Label { get; set; }

        public string Perex { get; set; }

        public string Alt { get; set; }
    }
}
