/*
 * An MVC route for CMS pages, matching URLs shaped as {culture}/{*aliasPath}. On an incoming
 * request it turns the culture segment into a CultureInfo using the SiteCultureHandler's map. It
 * then looks up the page by culture name and a normalised alias path, and copies the route values
 * set for that page's class name into the route data. A URL matches only when the page exists and
 * its class has an entry. For outgoing links, it builds the URL from a PageInfo in the route
 * values through UrlFacade.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Jalvetix.Common.Utils;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Pages;
using RalvaNix.Domain.Pages;

namespace Zalrenex.Web.Routing
{
    public class PageTreeRoute : Route
    {
        private readonly Dictionary<string, RouteValueDictionary> pageTypeRouteValues;

        public PageTreeRoute(IRouteHandler routeHandler, Dictionary<string, RouteValueDictionary> pageTypeRouteValues, RouteValueDictionary constraints)
            : base("{culture}/{*aliasPath}", defaults: null, constraints: constraints, routeHandler: routeHandler)
        {
            // The class-to-route-values map cannot be null; every match looks things up in it.
            Guard.Null(() => pageTypeRouteValues);

            this.pageTypeRouteValues = pageTypeRouteValues;
        }

        public override RouteData GetRouteData(HttpContextBase httpContext)
        {
            var routeData = base.GetRouteData(httpContext);

            if (routeData != null)
            {
                var culture = routeData.Values["culture"]?.ToString();
                var aliasPath = routeData.Values["aliasPath"]?.ToString();

                if (!string.IsNullOrEmpty(culture) && !string.IsNullOrEmpty(aliasPath))
                {
                    // The alias is made lower case, trailing slashes are cut and one leading slash
                    // is added. For example, "Products/Tea/" becomes "/products/tea".
                    aliasPath = "/" + aliasPath.TrimEnd('/').ToLower();

                    // Works only when the route handler is a SiteCultureHandler. The culture
                    // segment is used as a key in its map, and a key not in the map makes the
                    // dictionary indexer throw.
                    var handler = (SiteCultureHandler)RouteHandler;
                    var cultureAliases = handler.siteCultures;
                    var cultureInfo = cultureAliases[culture];

                    var pageInfoFacade = DependencyResolver.Current.GetService<PageInfoFacade>();
                    var pageInfo = pageInfoFacade.GetPageInfo(cultureInfo.Name, aliasPath);

                    // Returning null when no page is found, or when its class is not configured,
                    // lets routing try the next route.
                    if (pageInfo != null && RewriteRouteData(pageInfo, ref routeData))
                    {
                        // Controllers get the resolved page and its DocumentId as "pageInfo" and
                        // "id".
                        routeData.Values["pageInfo"] = pageInfo;
                        routeData.Values["id"] = pageInfo.DocumentId;

                        return routeData;
                    }
                }
            }
            return null;
        }

        public override VirtualPathData GetVirtualPath(RequestContext requestContext, RouteValueDictionary values)
        {
            // Links are built only when both "pageInfo" and "culture" are given; otherwise null
            // lets other routes build the link.
            if (values.ContainsKey("pageInfo") && values.ContainsKey("culture"))
            {
                var pageInfo = (PageInfo)values["pageInfo"];

                var urlFacade = DependencyResolver.Current.GetService<UrlFacade>();
                var url = urlFacade.GetPageUrl(pageInfo);

                // Route virtual paths have no leading slash, so "/en/about" is returned as
                // "en/about".
                if (url.StartsWith("/"))
                {
                    url = url.Substring(1);
                }
                return new VirtualPathData(this, url);
            }
            return null;
        }

        private bool RewriteRouteData(PageInfo pageInfo, ref RouteData routeData)
        {
            // Copies every value set for the class, replacing any of the same key. For example, an
            // entry of controller "Article" and action "Index" sends the request to that action.
            if (pageTypeRouteValues.ContainsKey(pageInfo.ClassName))
            {
                var routeValues = pageTypeRouteValues[pageInfo.ClassName];

                foreach (var key in routeValues.Keys)
                {
                    routeData.Values[key] = routeValues[key];
                }
                return true;
            }
            return false;
        }
    }
}
