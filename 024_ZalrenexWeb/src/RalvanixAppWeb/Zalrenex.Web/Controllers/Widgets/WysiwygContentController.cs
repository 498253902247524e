/*
 * Renders the rich text widget: Index copies the editor's content and theme from the widget
 * properties into a view model, and Widget renders the same partial view from a model passed in
 * directly.
 */
using System.Web.Mvc;
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Application.Web.Controllers;
using Zalrenex.Web.Models.Widgets.WysiwygContent;
using Jalvetix.Common.Utils;

[assembly: RegisterWidget("Zalrenex.Widget.WysiwygContent", typeof(Zalrenex.Web.Controllers.Widgets.WysiwygContentController), "Rich text")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class WysiwygContentController : WidgetController<WysiwygContentProperties>
    {
        public PartialViewResult Index()
        {
            var properties = this.GetProperties();

            var viewModel = new WysiwygContentViewModel()
            {
                Content = properties.Content,
                Theme = properties.Theme
            };

            return this.PartialView("Widgets/_WysiwygContent", viewModel);
        }

        /// <summary>
        /// The supplied model goes unchanged to the same partial view that Index uses.
        /// </summary>
        public PartialViewResult Widget(WysiwygContentViewModel viewModel)
        {
            return this.PartialView("Widgets/_WysiwygContent", viewModel);
        }
    }
}
