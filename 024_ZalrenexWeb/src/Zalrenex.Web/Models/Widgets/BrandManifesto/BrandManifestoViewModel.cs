/*
 * View data for the brand manifesto teaser. Image is a string here, while the widget properties
 * store it as a Guid.
 */
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using Zalrenex.Web.Models.FormComponents;

namespace Zalrenex.Web.Models.Widgets.BrandManifesto
{
    public class BrandManifestoViewModel : BaseWidgetViewModel
    {
        public string Id { get; set; }

        public string Image { get; set; }

        public string Title { get; set; }

        public string Text { get; set; }

        public string Variant { get; set; }
    }
}
