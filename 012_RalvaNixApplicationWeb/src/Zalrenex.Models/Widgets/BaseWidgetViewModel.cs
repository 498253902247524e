/*
 * Base for widget models, carrying the component settings and a dictionary that maps text keys to
 * localized strings.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Zalrenex.Models.Widgets
{
    public class BaseWidgetViewModel
    {
        public ComponentSettings ComponentSettings { get; set; }
        public Dictionary<string, string> Localization { get; set; }
    }
}
