using System.Collections.Generic;
using RalvaNix.Application.Models.General;

namespace Zalrenex.Web.Models
{
    public class GlobalsViewModel
    {
        /// <summary>
        /// Gets or sets the Google Maps API key.
        /// </summary>
        public string GoogleMapsApiKey { get; set; }

        /// <summary>
        /// Gets or sets the Google Geolocation API key.
        /// </summary>
        public string GoogleGeolocationApiKey { get; set; }

        /// <summary>
        /// Gets or sets the current locale ({language}-{country}) based on country code and current language defined by href.
        /// </summary>
        public string Locale { get; set; }

        /// <summary>
        /// Gets or sets the default currency code ("EUR" etc.) based on country code.
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// Gets or sets the currency symbol for default currency.
        /// </summary>
        public string CurrencySymbol { get; set; }

        /// <summary>
        /// Gets or sets the definition of number format.
        /// </summary>
        public NumberFormatModel Number { get; set; }

        /// <summary>
        /// Gets or sets the analytics API settings.
        /// </summary>
        public string AnalyticsApi { get; set; }

        /// <summary>
        /// Gets or sets the wrapped localization.
        /// </summary>
        public Dictionary<string, string> Localization { get; set; }
    }
}
