using System.Collections.Generic;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;

namespace Zalrenex.Web.Models.Widgets.NotFound
{
    public class NotFoundViewModel : BaseWidgetViewModel
    {
        /// <summary>
        /// Gets or sets the dictionary of URL endpoints where data can be resolved.
        /// </summary>
        public Dictionary<string, string> Url { get; set; }
    }
}
