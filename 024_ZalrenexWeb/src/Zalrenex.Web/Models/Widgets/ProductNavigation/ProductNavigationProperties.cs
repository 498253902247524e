/*
 * Properties of the product navigation widget. It has one required page selector pointing at the
 * page that holds the tile data.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Kentico.Components.Web.Mvc.FormComponents;
using Kentico.Forms.Web.Mvc;
using RalvaNix.Infrastructure.Kentico.Utils;

namespace Zalrenex.Web.Models.Widgets.ProductNavigation
{
    public class ProductNavigationProperties : BaseWidgetProperties
    {
        /// <summary>
        /// The explanation text tells editors that the selected page must be of the "Product
        /// navigation" page type.
        /// </summary>
        [EditingComponent(PageSelector.IDENTIFIER, Label = "Path to widget data.", ExplanationText = "Select page with widget data. \"Product navigation\" page type is required.")]
        [Required]
        public IList<PageSelectorItem> Tiles { get; set; }
    }
}
