/*
 * Share widget model holding the list of social network items to show.
 */
using System.Collections.Generic;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;

namespace Zalrenex.Web.Models.Widgets.Share
{
    public class ShareViewModel : BaseWidgetViewModel
    {
        public List<ShareItemViewModel> Items { get; set; }
    }
}
