/*
 * Properties of the rich-text content widget: the HTML content and a light or dark theme picked
 * from a dropdown. A separate class holds theme names as static strings.
 */
using System.ComponentModel.DataAnnotations;
using Kentico.Forms.Web.Mvc;
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Infrastructure.Kentico.Attributes;
using RalvaNix.Infrastructure.Kentico.FormComponents;
using RalvaNix.Infrastructure.Kentico.Utils;


namespace Zalrenex.Web.Models.Widgets.WysiwygContent
{
    public class WysiwygContentProperties : BaseWidgetProperties
    {
        [EditingComponent("Jalvetix.RichText", Order = 1, Label = "Content", ExplanationText = "Specifies a rich text content.")]
        public string Content { get; set; }

        [EditingComponent(DropDownComponent.IDENTIFIER, Order = 2, Label = "Theme", ExplanationText = "Specifies a theme of the content.")]
        [EditingComponentProperty("DataSource", "light;Light\r\ndark;Dark")]

        public string Theme { get; set; }
    }

    /// <summary>
    /// Read-only static theme names "Light" and "Dark", written with capitals like the dropdown
    /// labels.
    /// </summary>
    public class WysiwygContentThemes
    {
        public static string Light { get; } = "Light";
        public static string Dark { get; } = "Dark";
    }
}
