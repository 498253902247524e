/*
 * Web API controller handler that adds the IRequiresSessionState marker, so ASP.NET loads session
 * state for the requests it serves.
 */
using System.Web;
using System.Web.Http.WebHost;
using System.Web.Routing;
using System.Web.SessionState;


namespace Calrator.WebAPI.Handlers
{
    public class SessionControllerHandler : HttpControllerHandler, IRequiresSessionState
    {
        public SessionControllerHandler(RouteData routeData) : base(routeData) { }
    }
}
