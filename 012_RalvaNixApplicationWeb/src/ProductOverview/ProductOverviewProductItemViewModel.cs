/*
 * Product entry in the product overview, adding title, subtitle, button label and a new-item flag
 * to the base item's id, URL, type and image.
 */
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.ProductOverview
{
    public class ProductOverviewProductItemViewModel : ProductOverviewItemViewModel
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string ButtonLabel { get; set; }
        public bool IsNew { get; set; }
    }
}
