using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.RalvaNix.Models;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using System.Collections.Generic;

namespace Zalrenex.Web.Models.Widgets.ImageVideo
{
    /// <summary>
    /// Represents an image/video widget view model.
    /// </summary>
    public class ImageVideoViewModel : BaseWidgetViewModel
    {
        /// <summary>
        /// Image of the image/video widget.
        /// </summary>
        public ImageModel Image { get; set; }

        /// <summary>
        /// Video of the image/video widget.
        /// </summary>
        public List<ImageSourceViewModel> Video { get; set; }

        /// <summary>
        /// Video title of the image/video widget.
        /// </summary>
        public string VideoTitle { get; set; }
    }
}
