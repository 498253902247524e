/*
 * Serves two partial views, one for the components configuration and one for the components
 * initial state. Each action wraps the value from a helper extension on this controller in its own
 * view model and renders the partial view that matches the action name.
 */
using System.Web.Mvc;
using Zalrenex.Web.Helpers;
using Zalrenex.Web.Models;

namespace Zalrenex.Web.Controllers
{
    public class ConfigurationController : Controller
    {
        /// <summary>
        /// This is a direct cast of the TempData entry. It yields null when the key is absent and
        /// throws InvalidCastException if a different type is stored under that key.
        /// </summary>
        public InitialStateModel InitialState => (InitialStateModel)TempData["InitialState"];

        public PartialViewResult ComponentsConfiguration()
        {
            ComponentsConfigurationViewModel model = new ComponentsConfigurationViewModel
            {
                Configuration = this.GetComponentsConfiguration()
            };

            return this.PartialView(model);
        }

        public PartialViewResult ComponentsInitialState()
        {
            InitialStateViewModel model = new InitialStateViewModel
            {
                InitialState = this.GetComponentsInitialState()
            };

            return this.PartialView(model);
        }
    }
}
