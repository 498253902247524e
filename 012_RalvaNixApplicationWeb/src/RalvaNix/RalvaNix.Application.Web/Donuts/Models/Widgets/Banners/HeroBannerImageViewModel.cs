/*
 * Holds one hero banner image as separate desktop, tablet and mobile image strings, plus a boolean
 * for black text.
 */
using System.Web;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.Banners
{
    public class HeroBannerImageViewModel
    {
        public int Id { get; set; }
        public string DesktopImage { get; set; }
        public string TabletImage { get; set; }
        public string MobileImage { get; set; }
        public bool IsTextBlack { get; set; }
    }
}
