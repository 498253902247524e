/*
 * Renders the 404 page. It sets the status code and fills a not-found widget with localized texts
 * and a link back to the homepage. It then wraps the widget in a page model whose meta title and
 * description reuse the same title and subtitle strings.
 */
using RalvaNix.Application.Web.Facades;
using System.Collections.Generic;
using System.Web.Mvc;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using Zalrenex.Web.Models.Pages;
using Zalrenex.Web.Models.Widgets.NotFound;

namespace Zalrenex.Web.Controllers.Pages
{
    public class NotFoundPageController : Controller
    {
        private readonly UrlFacade urlFacade;
        private readonly SiteFacade siteFacade;

        public NotFoundPageController(
            UrlFacade urlFacade,
            SiteFacade siteFacade)
        {
            this.urlFacade = urlFacade;
            this.siteFacade = siteFacade;
        }

        public ActionResult Index()
        {
            // Without this, IIS may replace the rendered 404 body with its own error page.
            Response.TrySkipIisCustomErrors = true;
            Response.StatusCode = 404;

            // The widget gets three localized strings under fixed keys, plus a single URL under
            // back that points at the homepage.
            var widgetVm = new NotFoundViewModel()
            {
                Localization = new Dictionary<string, string>
                {
                    ["notFound/title"] = siteFacade.GetResourceString("zalrenex.notfound.title"),
                    ["notFound/subtitle"] = siteFacade.GetResourceString("zalrenex.notfound.subtitle"),
                    ["notFound/goBack"] = siteFacade.GetResourceString("zalrenex.notfound.goback")
                },
                ComponentSettings = new ComponentSettings { AnchorId = "notFound" },
                Url = new Dictionary<string, string> { { "back", urlFacade.GetHomepageUrl() } }
            };

            var vm = new NotFoundPageViewModel()
            {
                MetaTitle = siteFacade.GetResourceString("zalrenex.notfound.title"),
                MetaDescription = siteFacade.GetResourceString("zalrenex.notfound.subtitle"),
                NotFound = widgetVm
            };

            return View(vm);
        }
    }
}
