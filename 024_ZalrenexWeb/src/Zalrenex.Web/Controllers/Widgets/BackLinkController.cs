/*
 * Registers the back link page builder widget. Index builds its view model from the widget
 * properties, and Widget renders a ready-made view model; both use the same Widgets/_BackLink
 * partial view.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using Kentico.PageBuilder.Web.Mvc;
using Zalrenex.Web.Models.Widgets.BackLink;

[assembly: RegisterWidget("Zalrenex.Widget.BackLink", typeof(Zalrenex.Web.Controllers.Widgets.BackLinkController), "Back link")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class BackLinkController : WidgetController<BackLinkProperties>
    {
        public PartialViewResult Index()
        {
            var properties = GetProperties();
            // Unlike the other widgets, AnchorId is passed through as is, so a null value stays
            // null. The link text is put into the localization dictionary under "backLink/label".
            var model = new BackLinkViewModel()
            {
                ComponentSettings = new ComponentSettings()
                {
                    AnchorId = properties.AnchorId
                },
                Url = properties.Url,
                Localization = new Dictionary<string, string>()
                    {
                        { "backLink/label", properties.Text }
                    },
                Inverted = properties?.Inverted ?? false
            };

            return PartialView("Widgets/_BackLink", model);
        }

        /// <summary>
        /// Skips the widget properties entirely and renders whatever view model the caller or model
        /// binding supplies.
        /// </summary>
        public PartialViewResult Widget(BackLinkViewModel viewModel)
        {
            return PartialView("Widgets/_BackLink", viewModel);
        }
    }
}
