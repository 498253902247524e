/*
 * Values for Twitter card sharing metadata: the page URL, card type, title, description and image.
 */
namespace Zalrenex.Web.Models.Metadata
{
    public class TwitterCardSharingMetadata
    {
        public string Url { get; set; }
        public string Card { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
    }
}
