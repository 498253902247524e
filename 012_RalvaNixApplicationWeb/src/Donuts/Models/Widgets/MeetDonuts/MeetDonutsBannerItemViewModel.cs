/*
 * Banner entry for the Meet Donuts widget, adding a type string and a link target to the inherited
 * id, URL and image.
 */
using System;
using System.Web;
using RalvaNix.Application.Models.Widgets.MeetDonuts;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.MeetDonuts
{
    public class MeetDonutsBannerItemViewModel : MeetDonutsBaseItemViewModel
    {
        public string Type { get; set; }
        public string Target { get; set; }
    }
}
