using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using System.Collections.Generic;

namespace Zalrenex.Web.Models.Widgets.ContentCarousel
{
    /// <summary>
    /// Represents content carousel
    /// </summary>
    public class ContentCarouselViewModel : BaseWidgetViewModel
    {
        /// <summary>
        /// Specifies a headline.
        /// </summary>
        public string Headline { get; set; }

        /// <summary>
        /// Specifies a widget backgorund.
        /// </summary>
        public string Background { get; set; }

        /// <summary>
        /// Specifies images alignment.
        /// </summary>
        public bool IsImageOnTheRight { get; set; }

        /// <summary>
        /// Specifies items list.
        /// </summary>
        public List<ContentCarouselItemViewModel> Items { get; set; }
    }
}
