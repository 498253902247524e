/*
 * Registration helpers that turn anonymous objects into RouteValueDictionary instances, build a
 * TranslatedRoute, add it under the given name and return it for further setup such as
 * SetAllowedRouteValueTranslations. The first two overloads use a plain MvcRouteHandler, and the
 * third takes any handler, such as CultureHandler.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace Jalvetix.RouteTranslations
{
    public static class RouteCollectionExtensions
    {
        /// <summary>
        /// translationProviders maps route value names to RouteTranslator instances, for example
        /// new { controller = translator }.
        /// </summary>
        public static TranslatedRoute MapTranslatedRoute(this RouteCollection routes, string name, string url, object defaults, object translationProviders)
        {
            var route = new TranslatedRoute(url, new RouteValueDictionary(defaults), new RouteValueDictionary(translationProviders), new MvcRouteHandler());
            // RouteCollection.Add throws if a route with this name is already registered.
            routes.Add(name, route);
            return route;
        }

        public static TranslatedRoute MapTranslatedRoute(this RouteCollection routes, string name, string url, object defaults, object translationProviders, object constraints)
        {
            var route = new TranslatedRoute(url, new RouteValueDictionary(defaults), new RouteValueDictionary(translationProviders), new RouteValueDictionary(constraints), new MvcRouteHandler());
            routes.Add(name, route);
            return route;
        }

        public static TranslatedRoute MapTranslatedRoute(this RouteCollection routes, string name, string url, object defaults, object translationProviders, object constraints, IRouteHandler routeHandler)
        {
            var route = new TranslatedRoute(url, new RouteValueDictionary(defaults), new RouteValueDictionary(translationProviders), new RouteValueDictionary(constraints), routeHandler);
            routes.Add(name, route);
            return route;
        }
    }
}
