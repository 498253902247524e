/*
 * One download entry in a downloads list, with id, title, text, an image and a button. The image
 * and button types are spelled out in full to pick the Donuts general view models.
 */
using System.Web;
using RalvaNix.Application.Models.General;
using RalvaNix.Application.Models.Widgets.Downloads;
using RalvaNix.Application.Web.Donuts.Models.General;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.Downloads
{
    public class DownloadsItemViewModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public global::RalvaNix.Application.Web.Donuts.Models.General.ImageViewModel Image { get; set; }
        public global::RalvaNix.Application.Web.Donuts.Models.General.ButtonViewModel Button { get; set; }
    }
}
