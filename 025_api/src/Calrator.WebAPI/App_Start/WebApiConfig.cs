/*
 * Sets up the global Web API configuration. JSON responses get camel-cased property names and
 * leave out null values. Attribute routes are mapped, and a conventional route is added whose
 * requests pass through the culture-setting route handler.
 */
using System.Net.Http.Formatting;
using System.Web.Http;
using System.Web.Http.Dependencies;
using Newtonsoft.Json.Serialization;
using System.Web.Routing;
using Calrator.WebAPI.Handlers;
using Newtonsoft.Json;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Application.Web.Helpers;

namespace Calrator.WebAPI
{
    public static class WebApiConfig
    {
        public static void Register()
        {
            var config = GlobalConfiguration.Configuration;
            config.Formatters.JsonFormatter.SerializerSettings.ContractResolver = new CamelCasePropertyNamesContractResolver();
            config.Formatters.JsonFormatter.SerializerSettings.NullValueHandling = NullValueHandling.Ignore;
            config.Formatters.JsonFormatter.UseDataContractJsonSerializer = false;
            RegisterApiRoutes(config);
        }

        private static void RegisterApiRoutes(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();
            var routes = RouteTable.Routes;
            // Mapping into the ASP.NET route table returns a Route whose RouteHandler can be
            // replaced below. Action and id are optional, so "api/Listing" matches with only the
            // controller segment.
            var def = routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{action}/{id}",
                defaults: new { id = RouteParameter.Optional, action = RouteParameter.Optional }
            );
            // With this handler, every request on the conventional route first has its culture set
            // and is then served by a session-enabled controller handler.
            def.RouteHandler = new CultureSessionRouteHandler(config);
        }
    }
}
