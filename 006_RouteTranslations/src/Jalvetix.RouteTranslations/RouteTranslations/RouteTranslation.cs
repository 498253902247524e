/*
 * Pairs an internal route value with its translated URL text for one culture.
 */
using System.Globalization;

namespace Jalvetix.RouteTranslations
{
    public class RouteTranslation
    {
        public CultureInfo Culture { get; set; }

        public string RouteValue { get; set; }

        public string TranslatedValue { get; set; }
    }
}
