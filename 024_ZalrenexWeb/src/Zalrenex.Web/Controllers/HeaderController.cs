/*
 * Renders the site header as the _Header partial view. The header facade builds the model for the
 * site id and culture name that the caller passes in.
 */
using System.Web.Mvc;
using RalvaNix.Application.Web.Zalrenex.Facades;

namespace Zalrenex.Web.Controllers
{
    public class HeaderController : Controller
    {
        private readonly HeaderFacade facade;

        public HeaderController(HeaderFacade facade)
        {
            this.facade = facade;
        }

        public PartialViewResult Index(int siteId, string cultureInfoName)
        {
            var model = facade.GetHeader(siteId, cultureInfoName);
            return PartialView("_Header", model);
        }
    }
}
