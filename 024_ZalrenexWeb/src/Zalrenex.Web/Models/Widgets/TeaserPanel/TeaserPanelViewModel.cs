using System.Collections.Generic;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;

namespace Zalrenex.Web.Models.Widgets.TeaserPanel
{
    public class TeaserPanelViewModel : BaseWidgetViewModel
    {
        /// <summary>
        /// Gets or sets the size of teaser items.
        /// </summary>
        public string Size { get; set; }

        /// <summary>
        /// Gets or sets the list of items to be displayed.
        /// </summary>
        public List<TeaserPanelItemViewModel> Items { get; set; }

        /// <summary>
        /// Gets or sets the dictionary of URL endpoints where data can be resolved.
        /// </summary>
        public Dictionary<string, string> Url { get; set; }

        /// <summary>
        /// Gets or sets the analytics.
        /// </summary>
        public TeaserPanelAnalyticsViewModel Analytics { get; set; }
    }
}
