/*
 * Route that translates selected route values in both directions, using RouteTranslator instances
 * keyed by route value name. On an incoming request, base matching runs first. Then each
 * translated segment is replaced with its internal value, and the culture of the first translation
 * is stored in the data tokens. On URL generation, the target culture is worked out from the
 * "culture" value, and internal values are swapped for translated text before the base route
 * builds the path.
 */
using System.Globalization;
using System.Web;
using System.Web.Routing;

namespace Jalvetix.RouteTranslations
{
    public class TranslatedRoute : Route
    {
        /// <summary>
        /// Data token key under which GetRouteData stores the culture of the first translated
        /// value.
        /// </summary>
        public const string DetectedCultureKey = "__ROUTING_DETECTED_CULTURE";
        public bool SetDetectedCulture { get; set; }

        /// <summary>
        /// Keys are route value names. Entries whose value is not a RouteTranslator are skipped in
        /// both directions.
        /// </summary>
        public RouteValueDictionary RouteTranslators { get; private set; }

        public TranslatedRoute(string url, RouteValueDictionary defaults, RouteValueDictionary translators, IRouteHandler routeHandler) : base(url, defaults, routeHandler)
        {
            this.RouteTranslators = translators;
        }

        public TranslatedRoute(string url, RouteValueDictionary defaults, RouteValueDictionary translators, RouteValueDictionary constraints, IRouteHandler routeHandler) : base(url, defaults, constraints, routeHandler)
        {
            this.RouteTranslators = translators;
        }

        public override RouteData GetRouteData(HttpContextBase httpContext)
        {
            var routeData = base.GetRouteData(httpContext);

            if (routeData == null)
            {
                return null;
            }

            foreach (var translator in this.RouteTranslators)
            {
                var routeTranslator = translator.Value as RouteTranslator;

                if (routeTranslator != null && routeData.Values.ContainsKey(translator.Key))
                {
                    // The thread's current culture only decides which translation is preferred. A
                    // segment in another language still resolves through the translator's
                    // any-culture fallback.
                    var translation = routeTranslator.TranslateToRouteValue(routeData.Values[translator.Key].ToString(), CultureInfo.CurrentCulture);

                    routeData.Values[translator.Key] = translation.RouteValue;

                    // Only the first translated value sets the detected culture; later translators
                    // do not overwrite it.
                    if (routeData.DataTokens[DetectedCultureKey] == null)
                    {
                        routeData.DataTokens.Add(DetectedCultureKey, translation.Culture);
                    }
                }
            }

            return routeData;
        }

        public override VirtualPathData GetVirtualPath(RequestContext requestContext, RouteValueDictionary values)
        {
            // Translation works on a copy, so the caller's dictionary is left unchanged.
            var suppliedValues = new RouteValueDictionary(values);

            var culture = CultureInfo.CurrentCulture;
            if (values.ContainsKey("culture") && values["culture"] != null)
            {
                var cultureValue = values["culture"].ToString();

                // A culture constraint resolves the value and keeps the current culture if it
                // returns null. Without one, the value is parsed as a culture name: "de" gives
                // de-DE, and an unknown name throws.
                if (Constraints != null && Constraints.ContainsKey("culture") && Constraints["culture"] is ICultureConstraint)
                {
                    culture = ((ICultureConstraint)Constraints["culture"]).GetAllowedCulture(cultureValue) ?? culture;
                }
                else
                {
                    culture = CultureInfo.CreateSpecificCulture(cultureValue);
                }
            }

            foreach (var translator in this.RouteTranslators)
            {
                var routeTranslator = translator.Value as RouteTranslator;

                if (routeTranslator != null && suppliedValues.ContainsKey(translator.Key))
                {
                    var translation = routeTranslator.TranslateToTranslatedValue(suppliedValues[translator.Key].ToString(), culture);

                    suppliedValues[translator.Key] = translation.TranslatedValue;
                }
            }

            return base.GetVirtualPath(requestContext, suppliedValues);
        }
    }
}
