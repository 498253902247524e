/*
 * Routes URLs of the form "{culture}/{*aliasPath}" to pages of a content tree. Incoming requests
 * are resolved by matching the culture alias against the current site's domain cultures and
 * looking up page info for the normalized path. The page's class name then picks the route values,
 * such as controller and action, from a map supplied at construction. Outgoing URLs are built from
 * a PageInfo route value through UrlFacade. Services are resolved from DependencyResolver.Current
 * on each call.
 */
namespace RalvaNix.Application.Web.Routing
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;

    using Jalvetix.Common.Utils;

    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Application.Web.Pages;
    using global::RalvaNix.Domain.Pages;
    using global::RalvaNix.Domain.Dorbebex.DomainCultures;

    public class PageTreeRoute : Route
    {
        private readonly Dictionary<string, RouteValueDictionary> pageTypeRouteValues;

        /// <summary>
        /// No default values are given, so both segments must appear in the URL for the base route
        /// to match.
        /// </summary>
        public PageTreeRoute(IRouteHandler routeHandler, Dictionary<string, RouteValueDictionary> pageTypeRouteValues, RouteValueDictionary constraints)
            : base("{culture}/{*aliasPath}", null, constraints, routeHandler)
        {
            Guard.Null(() => pageTypeRouteValues);
            this.pageTypeRouteValues = pageTypeRouteValues;
        }

        public override RouteData GetRouteData(HttpContextBase httpContext)
        {
            RouteData routeData = base.GetRouteData(httpContext);
            if (routeData == null)
            {
                return null;
            }

            // Returning null lets routing go on to the next route, which also happens when only
            // the culture segment is present.
            string cultureAlias = routeData.Values["culture"]?.ToString();
            string requestUrl = routeData.Values["aliasPath"]?.ToString();
            if (string.IsNullOrEmpty(cultureAlias) || string.IsNullOrEmpty(requestUrl))
            {
                return null;
            }

            // Example: "EN/Products/Bread/" gives cultureAlias "EN" and requestUrl
            // "/products/bread", with the trailing slash removed and the path lower-cased.
            requestUrl = "/" + requestUrl.TrimEnd('/').ToLower();
            // The culture alias is compared case-insensitively by lower-casing both sides, so "EN"
            // matches an alias "en".
            DomainCulture culture = DependencyResolver.Current.GetService<SiteFacade>()
                .GetCurrentDomainCultures()
                .FirstOrDefault(x => x.CultureAlias.ToLower() == cultureAlias.ToLower());
            if (culture == null)
            {
                return null;
            }
            
            PageInfo pageInfo = DependencyResolver.Current.GetService<PageInfoFacade>()
                .GetPageInfo(culture.Culture, requestUrl);
            
            // The route only matches when a page exists for the path and its class name appears in
            // the route-value map.
            if (pageInfo == null || !this.RewriteRouteData(pageInfo, ref routeData))
            {
                return null;
            }
            
            // These values are set after the rewrite, so they replace any "pageInfo" or "id"
            // entries that came from the map.
            routeData.Values["pageInfo"] = pageInfo;
            routeData.Values["id"] = pageInfo.DocumentId;
            return routeData;
        }

        public override VirtualPathData GetVirtualPath(RequestContext requestContext, RouteValueDictionary values)
        {
            // Only links whose values carry both a PageInfo and a culture are built by this route;
            // the PageInfo value is cast without a type check.
            if (!values.ContainsKey("pageInfo") || !values.ContainsKey("culture"))
            {
                return null;
            }

            PageInfo pageInfo = (PageInfo)values["pageInfo"];
            string pageUrl = DependencyResolver.Current.GetService<UrlFacade>().GetPageUrl(pageInfo);
            // The leading slash is stripped because a VirtualPathData path is relative to the
            // application root.
            pageUrl = pageUrl.TrimStart('/');

            return new VirtualPathData(this, pageUrl);
        }

        /// <summary>
        /// Copies every value mapped for the page's class name into the route data, overwriting
        /// existing keys such as the matched segments.
        /// </summary>
        private bool RewriteRouteData(PageInfo pageInfo, ref RouteData routeData)
        {
            if (!this.pageTypeRouteValues.ContainsKey(pageInfo.ClassName))
            {
                return false;
            }

            RouteValueDictionary routeValues = this.pageTypeRouteValues[pageInfo.ClassName];
            foreach (string key in routeValues.Keys)
            {
                routeData.Values[key] = routeValues[key];
            }

            return true;
        }
    }
}
