/*
 * Route constraint and culture lookup over a list of cultures. Match accepts the culture segment
 * when any listed culture has the same two-letter language code, ignoring case. GetAllowedCulture
 * also accepts the full culture name, so TranslatedRoute can resolve either "de" or "de-AT" to a
 * listed culture.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Routing;
using Jalvetix.RouteTranslations;

namespace Jalvetix.RouteCultures
{
    public class CultureConstraint : IRouteConstraint, ICultureConstraint
    {
        private IEnumerable<CultureInfo> cultures;

        public CultureConstraint(IEnumerable<CultureInfo> cultures)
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
            // Only the language code is compared, so "de" matches de-AT, but "de-AT" itself never
            // matches.
            return cultures.Any(x => x.TwoLetterISOLanguageName.ToLowerInvariant() == value.ToLowerInvariant());
        }

        public IEnumerable<CultureInfo> GetAllowedCultures()
        {
            return cultures;
        }

        public CultureInfo GetAllowedCulture(string cultureRouteValue)
        {
            if (string.IsNullOrEmpty(cultureRouteValue))
            {
                throw new System.ArgumentNullException(nameof(cultureRouteValue));
            }

            // The first culture in list order wins. If de-DE and de-AT are both listed, "de"
            // yields whichever comes first, and an unlisted value yields null.
            return cultures.FirstOrDefault(x => x.TwoLetterISOLanguageName.ToLower() == cultureRouteValue.ToLower() || x.Name.ToLower() == cultureRouteValue.ToLower());
        }
    }
}
