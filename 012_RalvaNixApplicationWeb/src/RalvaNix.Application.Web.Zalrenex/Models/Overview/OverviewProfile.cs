/*
 * Pairs an overview hit count with the overview items that come with it in one response.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Zalrenex.Models.Overview
{
    public class OverviewResponse
    {
        public int Hits { get; set; }
        public IEnumerable<OverviewItemViewModel> Items { get; set; }
    }
}
