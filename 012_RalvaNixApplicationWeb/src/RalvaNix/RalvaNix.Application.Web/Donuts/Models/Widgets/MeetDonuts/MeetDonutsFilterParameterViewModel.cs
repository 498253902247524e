/*
 * Describes one filter option: identifiers, display name and size, plus Main and Selected booleans
 * that default to false.
 */
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.MeetDonuts
{
    public class MeetDonutsFilterParameterViewModel
    {
        public int Id { get; set; }
        public string Slug { get; set; }
        public string Name { get; set; }
        public string Size { get; set; }
        public bool Main { get; set; }
        public bool Selected { get; set; }
    }
}
