/*
 * Business image-and-text item with id, title, text, a text position string and a button; its
 * image is a plain string here rather than an ImageViewModel.
 */
using System.Web;
using RalvaNix.Application.Models.General;
using RalvaNix.Application.Web.Donuts.Models.General;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.ImageAndText
{
    public class ImageAndTextB2bItemViewModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public string TextPosition { get; set; }
        public string Image { get; set; }
        public global::RalvaNix.Application.Web.Donuts.Models.General.ButtonViewModel Button { get; set; }
    }
}
