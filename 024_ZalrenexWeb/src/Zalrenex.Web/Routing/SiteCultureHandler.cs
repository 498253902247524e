/*
 * Route handler for one site. Before MVC picks a controller, it chooses the request culture, sets
 * it as the thread's UI culture and writes siteId, cultureInfo and cultureInfoName into the route
 * data. Its public culture map is also read by PageTreeRoute to resolve URL culture segments.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using RalvaNix.Application.Web.Helpers;

namespace Zalrenex.Web.Routing
{
    public class SiteCultureHandler : MvcRouteHandler
    {
        private readonly CultureInfo siteDefaultCulture;
        private readonly int siteId;
        public readonly Dictionary<string, CultureInfo> siteCultures;

        public SiteCultureHandler(int siteId, CultureInfo siteDefaultCulture, Dictionary<string, CultureInfo> siteCultures)
        {
            this.siteId = siteId;
            this.siteDefaultCulture = siteDefaultCulture;
            this.siteCultures = siteCultures;
        }

        protected override IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            var culture = requestContext.RouteData.Values["culture"]?.ToString();
            var cultureCode = requestContext.RouteData.Values["cultureCode"]?.ToString();

            // If neither route value picks a culture, the site's default culture is used.
            var cultureInfo = GetCultureInfo(culture, cultureCode) ?? siteDefaultCulture;

            Thread.CurrentThread.SetUiCulture(cultureInfo.Name);
            requestContext.RouteData.Values["siteId"] = siteId;
            requestContext.RouteData.Values["cultureInfo"] = cultureInfo;
            requestContext.RouteData.Values["cultureInfoName"] = cultureInfo.Name;

            return base.GetHttpHandler(requestContext);
        }

        private CultureInfo GetCultureInfo(string culture, string cultureCode)
        {
            CultureInfo result = null;
            if (!string.IsNullOrEmpty(cultureCode))
            {
                // Compares culture names in lower case, so "DE-de" matches "de-DE".
                result = siteCultures.Values.FirstOrDefault(x => x.Name.ToLower() == cultureCode.ToLower());
            }
            // The alias lookup runs after the code lookup and overrides it when culture is
            // non-empty. A missing alias sets result to null through TryGetValue even if the code
            // had matched, so "de-DE" with the unknown alias "xx" ends on the default culture.
            if (!string.IsNullOrEmpty(culture))
            {
                siteCultures.TryGetValue(culture, out result);
            }
            return result;
        }
    }
}
