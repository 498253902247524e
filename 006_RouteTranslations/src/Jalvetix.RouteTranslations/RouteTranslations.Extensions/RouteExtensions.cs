/*
 * Adds a regex constraint so that a route value only matches one of the given translated values,
 * lowercased and joined as an alternation.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Routing;
using Jalvetix.RouteTranslations;

namespace Jalvetix.RouteTranslations.Extensions
{
    public static class RouteExtensions
    {
        public static void SetAllowedRouteValueTranslations(this Route route, string routeValue, IEnumerable<RouteTranslation> translations)
        {
            // For example, "Products" and "Produkte" give "products|produkte", which becomes
            // "^products|produkte$".
            var translationValues = string.Join("|", translations.Select(t => t.TranslatedValue.ToLower()));
            var regex = "^" + translationValues + "$";

            if (route.Constraints == null)
            {
                route.Constraints = new RouteValueDictionary();
            }

            // Add throws if a constraint for this route value name already exists.
            route.Constraints.Add(routeValue, regex);
        }
    }
}
