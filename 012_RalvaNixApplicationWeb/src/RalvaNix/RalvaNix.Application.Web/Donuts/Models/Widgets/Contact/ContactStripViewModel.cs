/*
 * Contact strip widget data: a title, a body text and one button, the button typed explicitly as
 * the Donuts general ButtonViewModel.
 */
using System.Web;
using RalvaNix.Application.Models.General;
using RalvaNix.Application.Web.Donuts.Models.General;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.Contact
{
    public class ContactStripViewModel : BaseWidgetViewModel
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public global::RalvaNix.Application.Web.Donuts.Models.General.ButtonViewModel Button { get; set; }
    }
}
