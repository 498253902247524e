using Kentico.Components.Web.Mvc.FormComponents;
using Kentico.Forms.Web.Mvc;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Zalrenex.Web.Models.Widgets.Gallery
{
    /// <summary>
    /// Represents configurable properties of the gallery widget.
    /// </summary>
    public class GalleryProperties : BaseWidgetProperties
    {
        /// <summary>
        /// Specifies a path to the tiles page.
        /// </summary>
        [EditingComponent("Kentico.PageSelector", Label = "Path to widget data.", ExplanationText = "Select page with widget data. \"Gallery\" page type is required.")]
        [Required]
        public IList<PageSelectorItem> Tiles { get; set; }
    }
}
