/*
 * Renders the cookie bar as a partial view, but only when the cookie facade confirms a cookie
 * level. The bar model comes from the cookie facade, and the site facade adds the accept-button
 * text to it as a localized resource string.
 */
using System.Web.Mvc;
using RalvaNix.Application.Web.Facades;

namespace Zalrenex.Web.Controllers
{
    public class CookieBarController : Controller
    {
        private readonly CookieBarFacade cookieBarFacade;
        private readonly SiteFacade siteFacade;

        public CookieBarController(
            CookieBarFacade cookieBarFacade,
            SiteFacade siteFacade
        )
        {
            this.cookieBarFacade = cookieBarFacade;
            this.siteFacade = siteFacade;
        }

        public PartialViewResult Index()
        {
            bool hasCookieLevel = cookieBarFacade.EnsureCookieLevel();
            if (!hasCookieLevel)
            {
                // MVC treats a null action result as an empty result, so no cookie bar markup is
                // written to the page.
                return null;
            }

            var model = cookieBarFacade.GetCookieBar();
            model.Localization.Add("cookieBar/accept", siteFacade.GetResourceString("zalrenex.accept"));
            return PartialView(model);
        }
    }
}
