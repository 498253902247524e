/*
 * For each matched request, sets the thread's UI culture and writes the site's culture alias into
 * the route values, then hands the request to a controller handler that has session state. Both
 * dependencies are resolved once, when the handler is built during route registration, and are
 * shared by all requests.
 */
using System.Threading;
using System.Web;
using System.Web.Http;
using System.Web.Routing;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Helpers;
using RalvaNix.Domain;
using RalvaNix.Domain.Abstractions.Providers;

namespace Calrator.WebAPI.Handlers
{
    internal class CultureSessionRouteHandler : IRouteHandler
    {
        private SiteFacade siteFacade;
        private ISiteCultureProvider cultureProvider;

        public CultureSessionRouteHandler(HttpConfiguration config)
        {
            this.siteFacade = (SiteFacade)config.DependencyResolver.GetService(typeof(SiteFacade));
            this.cultureProvider = (ISiteCultureProvider)config.DependencyResolver.GetService(typeof(ISiteCultureProvider));
        }

        IHttpHandler IRouteHandler.GetHttpHandler(RequestContext requestContext)
        {
            // The culture must be set before the handler is returned, since that handler is what
            // goes on to run the controller.
            SetCurrentCulture(requestContext);
            return new SessionControllerHandler(requestContext.RouteData);
        }

        private void SetCurrentCulture(RequestContext requestContext)
        {
            string culturePl = cultureProvider.GetPreferredCulture();
            string culturePlCultureUI = cultureProvider.GetPreferredUICulture();
            Thread.CurrentThread.SetUiCulture(culturePlCultureUI);

            // The alias is only written when route values exist; the UI culture above is set
            // either way.
            if (requestContext.RouteData != null && requestContext.RouteData.Values != null)
            {
                string cultureAlias = siteFacade.GetCultureAlias(culturePl);
                requestContext.RouteData.Values["culture"] = cultureAlias;
            }
        }
    }
}
