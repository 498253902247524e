/*
 * Per-widget settings: an anchor id and a theme, where the overview mapping uses the anchor
 * "overview".
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.Widgets
{
    public class ComponentSettings
    {
        public string AnchorId { get; set; }
        public string Theme { get; set; }
    }
}
