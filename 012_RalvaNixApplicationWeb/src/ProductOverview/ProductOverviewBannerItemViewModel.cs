/*
 * Product overview item shown as a banner, adding only a link target to the base item.
 */
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.ProductOverview
{
    public class ProductOverviewBannerItemViewModel : ProductOverviewItemViewModel
    {
        public string Target { get; set; }
    }
}
