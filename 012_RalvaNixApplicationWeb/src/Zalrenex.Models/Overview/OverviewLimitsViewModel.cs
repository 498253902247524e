/*
 * Paging sizes: the initial item count and how many each load-more adds (the mapping profile sets
 * 8 and 12).
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.Overview
{
    public class OverviewLimitsViewModel
    {
        public int InitialLoad { get; set; }
        public int LoadMore { get; set; }
    }
}
