/*
 * Route constraint and culture lookup backed by a dictionary whose keys are the accepted culture
 * route values. Match accepts a culture segment only when it is one of the keys. The lookup
 * methods return the mapped CultureInfo values, which TranslatedRoute uses when it generates URLs.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.Routing;
using Jalvetix.RouteTranslations;

namespace Jalvetix.RouteCultures
{
    public class SiteCultureConstraint : IRouteConstraint, ICultureConstraint
    {
        private Dictionary<string, CultureInfo> cultures;

        public SiteCultureConstraint(Dictionary<string, CultureInfo> cultures)
        {
            this.cultures = cultures ?? throw new System.ArgumentNullException(nameof(cultures));
        }

        public bool Match(
                HttpContextBase httpContext,
                Route route,
                string parameterName,
                RouteValueDictionary values,
                RouteDirection routeDirection)
        {
            var value = values[parameterName].ToString();
            // Whether case matters depends on the comparer the caller built the dictionary with.
            return cultures.ContainsKey(value);
        }

        public IEnumerable<CultureInfo> GetAllowedCultures()
        {
            return cultures.Values;
        }

        public CultureInfo GetAllowedCulture(string cultureRouteValue)
        {
            // An empty string is rejected the same way as null.
            if (string.IsNullOrEmpty(cultureRouteValue))
            {
                throw new System.ArgumentNullException(nameof(cultureRouteValue));
            }

            CultureInfo outValue = null;
            // TryGetValue leaves outValue null for an unknown key, so callers get null rather than
            // an exception.
            cultures.TryGetValue(cultureRouteValue, out outValue);

            return outValue;
        }
    }
}
