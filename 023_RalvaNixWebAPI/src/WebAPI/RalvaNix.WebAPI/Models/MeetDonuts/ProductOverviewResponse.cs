/*
 * Pairs a total item count with the current list of ProductOverviewItemViewModel entries.
 */
using System.Collections.Generic;
using RalvaNix.Application.Web.Donuts.Models.Widgets.ProductOverview;

namespace RalvaNix.WebAPI.Models.MeetDonuts
{
    public class ProductOverviewResponse
    {
        public int TotalItems { get; set; }

        public List<ProductOverviewItemViewModel> Items { get; set; }
    }
}
