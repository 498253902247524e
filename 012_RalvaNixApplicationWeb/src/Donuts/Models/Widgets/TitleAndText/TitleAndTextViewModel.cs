/*
 * Holds a title and a text string for a widget, on top of BaseWidgetViewModel.
 */
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.TitleAndText
{
    public class TitleAndTextViewModel : BaseWidgetViewModel
    {
        public string Title { get; set; }
        public string Text { get; set; }
    }
}
