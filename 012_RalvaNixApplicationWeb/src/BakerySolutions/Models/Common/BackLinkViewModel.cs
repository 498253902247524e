/*
 * Widget model holding a back-link URL, plus the inherited widget settings and localization.
 */
using RalvaNix.Application.Web.BakerySolutions.Models.Widgets;

namespace RalvaNix.Application.Web.BakerySolutions.Models.Common
{
    public class BackLinkViewModel : BaseWidgetViewModel
    {
        public string Url { get; set; }
    }
}
