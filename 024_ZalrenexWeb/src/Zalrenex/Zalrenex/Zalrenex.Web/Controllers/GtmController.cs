/*
 * Renders the Gtm partials for the page head and body. Both actions gather the same inputs: the
 * site id, the site's culture, the route culture and the country cookie. Each asks GtmCodeService
 * for the code, and they differ only in the partial view they render.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Zalrenex.Services;
using Zalrenex.Web.Models.Analytics;
using System.Web.Mvc;

namespace Zalrenex.Web.Controllers.Analytics
{
    public class GtmController : Controller
    {
        private GtmCodeService service;
        private SiteFacade siteFacade;
        private UrlFacade urlFacade;

        public GtmController(GtmCodeService service, SiteFacade siteFacade, UrlFacade urlFacade)
        {
            this.service = service;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        public PartialViewResult Head()
        {
            int siteId = siteFacade.GetCurrentSiteId();

            string preferredCulture = siteFacade.GetCurrentCulture();
            // The route culture comes from a different source than the site's current culture, so
            // both are passed to the service.
            string currentCulture = urlFacade.GetRouteValue<string>("culture");

            // Without a country cookie the service gets an empty string, never null.
            string country = Request.Cookies["country"]?.Value ?? string.Empty;

            var gtmCode = service.GetGtmCode(siteId, preferredCulture, currentCulture, country);

            var vm = new GtmViewModel()
            {
                GtmCode = gtmCode
            };

            return PartialView(vm);
        }

        /// <summary>
        /// Repeats Head's lookup; only the rendered view differs.
        /// </summary>
        public PartialViewResult Body()
        {
            int siteId = siteFacade.GetCurrentSiteId();

            string preferredCulture = siteFacade.GetCurrentCulture();
            string currentCulture = urlFacade.GetRouteValue<string>("culture");

            string country = Request.Cookies["country"]?.Value ?? string.Empty;

            var gtmCode = service.GetGtmCode(siteId, preferredCulture, currentCulture, country);

            var vm = new GtmViewModel()
            {
                GtmCode = gtmCode
            };

            return PartialView(vm);
        }
    }
}
