/*
 * Builds translators from a repository. A static translator takes the translations once,
 * optionally narrowed to one route value, while a dynamic one rereads the repository on each
 * lookup.
 */
using System;
using System.Linq;
using Jalvetix.RouteTranslations.Abstractions;

namespace Jalvetix.RouteTranslations
{
    public class RouteTranslatorFactory
    {
        public RouteTranslator CreateStatic(IRouteTranslationRepository routeTranslationRepository, string routeValue = null)
        {
            var translations = routeTranslationRepository.GetRouteTranslations().ToList();
            if (!string.IsNullOrEmpty(routeValue))
            {
                // The filter ignores case, so "Home" keeps entries whose RouteValue is "home". An
                // entry with a null RouteValue throws here.
                translations = translations.Where(i => i.RouteValue.Equals(routeValue, StringComparison.InvariantCultureIgnoreCase)).ToList();
            }
            return new StaticRouteTranslator(translations);
        }

        public RouteTranslator CreateDynamic(IRouteTranslationRepository routeTranslationRepository)
        {
            return new DynamicRouteTranslator(routeTranslationRepository);
        }
    }
}
