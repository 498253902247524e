using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;

namespace Zalrenex.Web.Models.Widgets.HeroBanner
{
    /// <summary>
    /// Represents a title for a hero banner.
    /// </summary>
    public class HeroBannerTitleViewModel
    {
        /// <summary>
        /// Specifies a title text.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Specifies whether a title is small.
        /// </summary>
        public bool IsSmall { get; set; }
    }

    /// <summary>
    /// Represents a hero banner view model.
    /// </summary>
    public class HeroBannerViewModel : BaseWidgetViewModel
    {
        public HeroBannerTitleViewModel Title { get; set; }

        public string Perex { get; set; }

        public string BtnUrl { get; set; }

        public bool IsImageOnTheRight { get; set; }

        public ImageModel Image { get; set; }
    }
}
