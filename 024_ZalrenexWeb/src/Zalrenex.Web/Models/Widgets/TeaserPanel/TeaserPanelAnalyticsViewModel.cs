/*
 * Analytics data for a teaser panel, holding only the panel type.
 */
namespace Zalrenex.Web.Models.Widgets.TeaserPanel
{
    public class TeaserPanelAnalyticsViewModel
    {
        public string TeaserPanelType { get; set; }
    }
}
