/*
 * Renders the site footer as the _Footer partial view. The footer facade builds the model for the
 * site id and culture name that the caller passes in.
 */
using System.Web.Mvc;
using RalvaNix.Application.Web.Zalrenex.Facades;

namespace Zalrenex.Web.Controllers
{
    public class FooterController : Controller
    {
        private readonly FooterFacade facade;

        public FooterController(FooterFacade facade)
        {
            this.facade = facade;
        }

        public PartialViewResult Index(int siteId, string cultureInfoName)
        {
            var model = facade.GetFooter(siteId, cultureInfoName);
            return PartialView("_Footer", model);
        }
    }
}
