/*
 * Paged result holding the total item count, one page of MeetDonutsBaseItemViewModel items and a
 * list of hidden filter strings.
 */
using RalvaNix.Application.Web.Donuts.Models.Widgets.MeetDonuts;
using System.Collections.Generic;

namespace RalvaNix.WebAPI.Models.MeetDonuts
{
    public class MeetDonutsResponse
    {
        public int TotalItems { get; set; }
        public List<string> HiddenFilters { get; set; }

        public List<MeetDonutsBaseItemViewModel> Items { get; set; }
    }
}
