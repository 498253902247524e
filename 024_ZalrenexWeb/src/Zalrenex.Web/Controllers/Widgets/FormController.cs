/*
 * Widget that renders the _Form partial view: it reads the saved widget properties, loads a form
 * view model from the facade by site, culture and selected form, and may override its anchor
 * before rendering.
 */
using System.Web.Mvc;
using RalvaNix.Application.Web.Zalrenex.Facades;
using Zalrenex.Web.Models.Widgets.Form;
using Kentico.PageBuilder.Web.Mvc;

[assembly: RegisterWidget("Zalrenex.Widget.Form", typeof(Zalrenex.Web.Controllers.Widgets.FormController), "Form")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class FormController : WidgetController<FormProperties>
    {
        private readonly FormFacade facade;

        public FormController(FormFacade facade)
        {
            this.facade = facade;
        }

        public PartialViewResult Index(int siteId, string cultureInfoName)
        {
            var properties = GetProperties();

            // With no form selected, the view is rendered with no model.
            if (string.IsNullOrEmpty(properties.SelectedForm))
            {
                return PartialView("Widgets/_Form");
            }

            var viewModel = facade.GetForm(siteId, cultureInfoName, properties.SelectedForm);
            // An empty AnchorId keeps the anchor the facade already set.
            if (!string.IsNullOrEmpty(properties.AnchorId))
            {
                viewModel.ComponentSettings.AnchorId = properties.AnchorId;
            }

            return PartialView("Widgets/_Form", viewModel);
        }
    }
}
