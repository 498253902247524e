/*
 * Routes Web API requests through a handler that first sets the thread UI culture and the route's
 * culture value from ISiteCultureProvider. It then returns an HttpControllerHandler marked as
 * needing session state. The culture work happens in GetHttpHandler, so it runs for each request
 * routed here before the controller is created.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Helpers;
using RalvaNix.Domain.Abstractions.Providers;
using System.Net.Http;
using System.Threading;
using System.Web;
using System.Web.Http;
using System.Web.Http.WebHost;
using System.Web.Routing;
using System.Web.SessionState;

namespace RalvaNix.WebAPI.Handlers
{
    internal class CultureSessionRouteHandler : IRouteHandler
    {
        SiteFacade siteFacade;
        ISiteCultureProvider cultureProvider;

        public CultureSessionRouteHandler(HttpConfiguration config)
        {
            // Both services are resolved once, when the route handler is built, and reused for
            // every request it serves.
            siteFacade = (SiteFacade)config.DependencyResolver.GetService(typeof(SiteFacade));
            cultureProvider = (ISiteCultureProvider)config.DependencyResolver.GetService(typeof(ISiteCultureProvider));
        }

        public IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            // Set Thread culture, based on Content culture
            SetCurrentCulture(requestContext);

            return new SessionControllerHandler(requestContext.RouteData);
        }

        void SetCurrentCulture(RequestContext requestContext)
        {
            // Get Content and UI culture from site
            var contentCulture = cultureProvider.GetPreferredCulture();
            var uiCulture = cultureProvider.GetPreferredUICulture();

            // Set thread UI culture from configured site
            Thread.CurrentThread.SetUiCulture(uiCulture);

            // Get culture from site
            if (requestContext.RouteData != null && requestContext.RouteData.Values != null)
            {
                var culture = siteFacade.GetCultureAlias(contentCulture);
                // Any culture value taken from the URL is replaced by the alias of the preferred
                // content culture.
                requestContext.RouteData.Values["culture"] = culture;
            }
        }
    }

    /// <summary>
    /// IRequiresSessionState makes ASP.NET load session state for the request, which a plain
    /// HttpControllerHandler does not ask for.
    /// </summary>
    public class SessionControllerHandler : HttpControllerHandler, IRequiresSessionState
    {
        public SessionControllerHandler(RouteData routeData) : base(routeData) { }
    }
}
