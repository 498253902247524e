/*
 * Route handler that reads the "culture" route value, picks the allowed culture with that
 * two-letter language code, and otherwise falls back to the default culture. It sets both culture
 * properties of the current thread before the MVC handler builds the HTTP handler, so later code
 * on that thread formats and localizes with that culture.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace Jalvetix.RouteCultures
{
    public class CultureHandler : MvcRouteHandler
    {
        private readonly CultureInfo defaultCulture;
        private readonly IEnumerable<CultureInfo> allowedCultures;

        public CultureHandler(CultureInfo defaultCulture, IEnumerable<CultureInfo> allowedCultures)
        {
            this.defaultCulture = defaultCulture;
            this.allowedCultures = allowedCultures;
        }

        protected override IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            var cultureName = requestContext.RouteData.Values["culture"]?.ToString();

            // The comparison ignores case and uses only the two-letter code, so "EN" matches
            // en-GB. A null list or a missing route value yields null, and the default culture is
            // used.
            var culture = this.allowedCultures?.FirstOrDefault(x => x.TwoLetterISOLanguageName.ToLower() == cultureName?.ToLower());

            if (culture == null)
            {
                culture = this.defaultCulture;
            }

            Thread.CurrentThread.CurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;

            return base.GetHttpHandler(requestContext);
        }
    }
}
