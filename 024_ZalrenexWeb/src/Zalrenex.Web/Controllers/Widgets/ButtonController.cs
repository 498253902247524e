/*
 * Registers the button widget. Index copies the label, URL, target, background, theme and
 * alignment from the widget properties into a view model and renders it with the Widgets/_Button
 * partial view.
 */
using System.Web.Mvc;
using Kentico.PageBuilder.Web.Mvc;
using Zalrenex.Web.Models.Widgets.Button;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;

[assembly: RegisterWidget("Zalrenex.Widget.Button", typeof(Zalrenex.Web.Controllers.Widgets.ButtonController), "Button")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class ButtonController : WidgetController<ButtonProperties>
    {
        public PartialViewResult Index()
        {
            var properties = GetProperties();
            // Only AnchorId is normalized, with null becoming an empty string. All other values
            // are passed through unchanged, including nulls.
            var model = new ButtonViewModel()
            {
                ComponentSettings = new ComponentSettings()
                {
                    AnchorId = properties.AnchorId ?? string.Empty
                },
                Label = properties.Label,
                Url = properties.Url,
                Target = properties.Target,
                Background = properties.Background,
                Theme = properties.Theme,
                Alignment = properties.Alignment
            };

            return PartialView("Widgets/_Button", model);
        }
    }
}
