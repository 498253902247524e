/*
 * Builds the GlobalsViewModel of client-side settings. The two map API keys come from site
 * settings. Locale, currency and number formatting are derived from a culture. That culture is the
 * one the caller names, or the current UI culture when none is given, and its region supplies the
 * ISO currency code.
 */
using RalvaNix.Application.Models.General;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.RalvaNix.Models;
using System.Collections.Generic;
using System.Globalization;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class GlobalsFacade
    {
        private readonly SiteFacade siteFacade;

        public GlobalsFacade(SiteFacade siteFacade)
        {
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// A null or empty culture means "use the current UI culture". Any other value must be a
        /// name that CultureInfo accepts, such as "nl-NL", or constructing the culture throws
        /// CultureNotFoundException.
        /// </summary>
        public GlobalsViewModel GetGlobals(string culture = null)
        {
            return this.PrepareViewModel(culture);
        }

        private GlobalsViewModel PrepareViewModel(string culture)
        {
            // Get culture infomation
            CultureInfo cultureInfo = string.IsNullOrEmpty(culture) ? this.siteFacade.GetCurrentUICultureInfo() : new CultureInfo(culture);

            // Get region information
            RegionInfo regionInfo = new RegionInfo(cultureInfo.LCID);

            // For example, with culture "en-US", Locale is "en-US", Currency is "USD",
            // CurrencySymbol is "$" and ThousandSeparator is ",".
            GlobalsViewModel viewModel = new GlobalsViewModel
            {
                GoogleMapsApiKey = this.siteFacade.GetSettingsKey<string>("GoogleMapsApiKey"),
                GoogleGeolocationApiKey = this.siteFacade.GetSettingsKey<string>("GoogleGeolocationApiKey"),
                Locale = cultureInfo.Name,
                Currency = regionInfo.ISOCurrencySymbol,
                CurrencySymbol = cultureInfo.NumberFormat.CurrencySymbol,
                Number = new NumberFormatModel
                {
                    Locale = cultureInfo.Name,
                    ThousandSeparator = cultureInfo.NumberFormat.NumberGroupSeparator
                },
                Localization = this.PrepareLocalization()
            };

            return viewModel;
        }

        private Dictionary<string, string> PrepareLocalization()
        {
            // Returns a new empty dictionary, so Localization holds no entries.
            return new Dictionary<string, string>();
        }
    }
}
