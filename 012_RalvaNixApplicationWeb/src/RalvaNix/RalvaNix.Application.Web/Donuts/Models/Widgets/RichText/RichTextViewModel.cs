/*
 * Holds one rich text string for a widget, beyond base widget members.
 */
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.RichText
{
    public class RichTextViewModel : BaseWidgetViewModel
    {
        public string RichText { get; set; }
    }
}
