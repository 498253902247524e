/*
 * Shared base for Meet Donuts entries, holding the id, link URL and image that both the banner and
 * the regular item view models inherit.
 */
using System.Web;
using RalvaNix.Application.Web.Donuts.Models.General;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.MeetDonuts
{
    public class MeetDonutsBaseItemViewModel
    {
        public int Id { get; set; }
        public string Url { get; set; }
        public ImageViewModel Image { get; set; }
    }
}
