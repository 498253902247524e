/*
 * Translates between internal route values and translated URL text, with subclasses supplying the
 * Translations list. Each direction tries a culture-specific match first, then a match in any
 * culture. Finally it returns a synthetic translation that passes the value through unchanged, so
 * neither method returns null.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Jalvetix.RouteTranslations
{
    public abstract class RouteTranslator
    {
        /// <summary>
        /// Subclasses override this; the base getter is never assigned.
        /// </summary>
        public virtual IList<RouteTranslation> Translations { get; }

        public RouteTranslation TranslateToRouteValue(string translatedValue, CultureInfo culture)
        {
            // The text match is case-sensitive, but only the two-letter code is compared, so
            // "produkte" under de-AT finds a de-DE entry. Ties go to the lowest LCID.
            RouteTranslation translation = null;

            // Attempt to get exact value first
            translation = this.Translations
                .Where(t => t.TranslatedValue == translatedValue && t.Culture.TwoLetterISOLanguageName == culture.TwoLetterISOLanguageName)
                .OrderBy(t => t.Culture.LCID).FirstOrDefault();

            if (translation != null)
            {
                return translation;
            }

            // Attempt to get any culture
            translation = this.Translations.FirstOrDefault(t => t.TranslatedValue == translatedValue);

            // A segment from another language still maps back, and its culture then becomes the
            // detected culture in TranslatedRoute.
            if (translation != null)
            {
                return translation;
            }

            // Fallback to the value
            translation = new RouteTranslation
            {
                Culture = culture,
                RouteValue = translatedValue,
                TranslatedValue = translatedValue
            };

            return translation;
        }

        public RouteTranslation TranslateToTranslatedValue(string routeValue, CultureInfo culture)
        {
            // The exact culture name is tried before the language code, so for de-AT an entry for
            // de-AT wins over one for de-DE. Only after that is any culture accepted.
            RouteTranslation translation = null;

            // Attempt to get exact value first
            translation = this.Translations.Where(t => t.RouteValue == routeValue && t.Culture.Name == culture.Name).OrderBy(t => t.Culture.LCID).FirstOrDefault() 
                ?? this.Translations.Where(t => t.RouteValue == routeValue && t.Culture.TwoLetterISOLanguageName == culture.TwoLetterISOLanguageName).OrderBy(t => t.Culture.LCID).FirstOrDefault();

            if (translation != null)
            {
                return translation;
            }

            // Attempt to get any culture
            translation = this.Translations.FirstOrDefault(t => t.RouteValue == routeValue);

            if (translation != null)
            {
                return translation;
            }

            // Fallback to the value
            translation = new RouteTranslation
            {
                Culture = culture,
                RouteValue = routeValue,
                TranslatedValue = routeValue
            };

            // An unknown value is returned unchanged; for example, "home" with no entries
            // generates "home".
            return translation;
        }
    }
}
