/*
 * Holds the list of filter category options together with a BubbleText string; Categories stays
 * null until assigned.
 */
using System.Collections.Generic;
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.MeetDonuts
{
    public class MeetDonutsFilterViewModel
    {
        public List<MeetDonutsFilterParameterViewModel> Categories { get; set; }
        public string BubbleText { get; set; }
    }
}
