/*
 * Overview widget model filled by OverviewMappingProfile from a list of articles. Every member
 * except Analytics is set there; Hits counts all articles, while Items holds only the filtered
 * first page.
 */
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Zalrenex.Models.Overview
{
    public class OverviewViewModel : BaseWidgetViewModel
    {
        public string Api { get; set; }
        public int Hits { get; set; }
        public OverviewLimitsViewModel Limits { get; set; }
        public IEnumerable<OverviewFilterViewModel> Filters { get; set; }
        public IEnumerable<OverviewItemViewModel> Items { get; set; }
        public Dictionary<string, string> Url { get; set; }
        public OverviewAnalyticsViewModel Analytics { get; set; }
    }
}
