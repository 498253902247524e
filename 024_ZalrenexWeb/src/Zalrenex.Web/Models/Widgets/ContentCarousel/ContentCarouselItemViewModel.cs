using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Links;

namespace Zalrenex.Web.Models.Widgets.ContentCarousel
{
    /// <summary>
    /// Content carousel item
    /// </summary>
    public class ContentCarouselItemViewModel
    {
        /// <summary>
        /// Specifies an item Id.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Specifies an item title.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Specifies an item text.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Specifies an item link.
        /// </summary>
        public LinkModel Button { get; set; }

        /// <summary>
        /// Specifies an item image.
        /// </summary>
        public ImageModel Image { get; set; }
    }
}
