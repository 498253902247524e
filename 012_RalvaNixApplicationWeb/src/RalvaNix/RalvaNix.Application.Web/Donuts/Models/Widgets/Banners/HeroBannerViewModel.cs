/*
 * Hero banner widget data: a title and text, an autoplay speed, a list of link buttons and the
 * list of banner image items shown in it.
 */
using System.Collections.Generic;
using System.Web;
using RalvaNix.Application.Models.Widgets.Banners;
using RalvaNix.Application.Web.Donuts.Models.General;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.Banners
{
    public class HeroBannerViewModel : BaseWidgetViewModel
    {
        public string Title { get; set; }
        public int AutoplaySpeed { get; set; }
        public string Text { get; set; }
        public List<global::RalvaNix.Application.Web.Donuts.Models.General.LinkViewModel> Buttons { get; set; }
        public List<HeroBannerImageViewModel> Items { get; set; }
    }
}
