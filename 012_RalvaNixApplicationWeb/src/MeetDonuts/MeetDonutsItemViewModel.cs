/*
 * Regular Meet Donuts entry, extending the shared id, URL and image with title, subtitle, bubble
 * text, a button label and a new-item flag.
 */
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.MeetDonuts
{
    public class MeetDonutsItemViewModel : MeetDonutsBaseItemViewModel 
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string BubbleText { get; set; }
        public string ButtonLabel { get; set; }
        public bool IsNew { get; set; }
    }
}
