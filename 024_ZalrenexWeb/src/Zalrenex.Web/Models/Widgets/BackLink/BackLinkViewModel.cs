/*
 * Back link view data: the target URL and whether the link is rendered inverted.
 */
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;

namespace Zalrenex.Web.Models.Widgets.BackLink
{
    public class BackLinkViewModel : BaseWidgetViewModel
    {
        public string Url { get; set; }
        public bool Inverted { get; set; }
    }
}
