/*
 * Base class for widget view models, giving each one an anchor id setting and a key-to-text
 * localization dictionary.
 */
using RalvaNix.Domain.WidgetSettings;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.BakerySolutions.Models.Widgets
{
    public class BaseWidgetViewModel
    {
        public ComponentSettings ComponentSettings { get; set; }
        public Dictionary<string, string> Localization { get; set; }
    }
    public class ComponentSettings
    {
        public string AnchorId { get; set; }
    }
}
