/*
 * Analytics data for a product panel, holding only the teaser panel type.
 */
namespace Zalrenex.Web.Models.Widgets.ProductPanel
{
    public class ProductPanelAnalyticsViewModel
    {
        public string TeaserPanelType { get; set; }
    }
}
