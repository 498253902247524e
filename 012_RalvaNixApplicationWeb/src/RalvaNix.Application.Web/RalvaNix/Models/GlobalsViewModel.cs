/*
 * Client-wide settings: map API keys, locale, currency code and symbol, number formatting, and a
 * Localization dictionary from string to string.
 */
using System.Collections.Generic;

using RalvaNix.Application.Models.General;

namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class GlobalsViewModel
    {
        public string GoogleMapsApiKey { get; set; }
        public string GoogleGeolocationApiKey { get; set; }
        public string Locale { get; set; }
        public string Currency { get; set; }
        public string CurrencySymbol { get; set; }
        public NumberFormatModel Number { get; set; }
        public Dictionary<string, string> Localization { get; set; }
    }
}
