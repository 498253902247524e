/*
 * Holds the overview's analytics settings, which contain only the filter-change tracking.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.Overview
{
    
    public class OverviewAnalyticsViewModel
    {
        public FilterChangeViewModel FilterChange { get; set; }
    }
}
