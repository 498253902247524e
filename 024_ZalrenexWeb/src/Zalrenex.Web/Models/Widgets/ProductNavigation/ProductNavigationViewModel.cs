/*
 * View model of the product navigation widget. It carries the catalogue link and the list of tiles
 * on top of BaseWidgetViewModel.
 */
using System.Collections.Generic;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;

namespace Zalrenex.Web.Models.Widgets.ProductNavigation
{
    public class ProductNavigationViewModel : BaseWidgetViewModel
    {
        public string CatalogueUrl { get; set; }

        public List<ProductNavigationTileViewModel> Products { get; set; }
    }
}
