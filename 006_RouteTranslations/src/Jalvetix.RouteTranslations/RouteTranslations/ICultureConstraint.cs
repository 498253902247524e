/*
 * Lets TranslatedRoute ask a culture constraint which cultures it allows and which culture a route
 * value maps to.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Jalvetix.RouteTranslations
{
    public interface ICultureConstraint
    {
        IEnumerable<CultureInfo> GetAllowedCultures();

        CultureInfo GetAllowedCulture(string cultureRouteValue);
    }
}
