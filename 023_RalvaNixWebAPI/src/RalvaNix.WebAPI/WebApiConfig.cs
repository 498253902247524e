/*
 * Sets up the global Web API configuration: JSON responses get camelCase property names and drop
 * null values, then attribute routes and an api/{controller}/{action}/{id} route are registered,
 * that route using CultureSessionRouteHandler.
 */
using RalvaNix.WebAPI.Handlers;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Web.Http;
using System.Web.Routing;

namespace RalvaNix.WebAPI
{
    public static class WebApiConfig
    {
        public static void Register()
        {
            var config = GlobalConfiguration.Configuration;

            config.Formatters.JsonFormatter.SerializerSettings.ContractResolver = new CamelCasePropertyNamesContractResolver();
            config.Formatters.JsonFormatter.SerializerSettings.NullValueHandling = NullValueHandling.Ignore;

            // The Json.NET settings above only take effect while this stays false.
            config.Formatters.JsonFormatter.UseDataContractJsonSerializer = false;

            RegisterApiRoutes(config);
        }

        private static void RegisterApiRoutes(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();

            var apiRoute = RouteTable.Routes.MapHttpRoute(
                "DefaultApi",
                "api/{controller}/{action}/{id}",
                new
                {
                    id = RouteParameter.Optional,
                    action = RouteParameter.Optional
                });

            // Only this conventional route gets the custom handler; attribute-routed requests keep
            // the default one.
            apiRoute.RouteHandler = new CultureSessionRouteHandler(config);
        }
    }
}
