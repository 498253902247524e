/*
 * Builds the global front-end settings for the current UI culture and renders them as a partial
 * view. These settings are the map and geolocation API keys from the site settings, the locale,
 * the currency code and symbol, the number group separator, the analytics API address and a
 * localization dictionary.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using RalvaNix.Application.Models.General;
using System.Globalization;
using RalvaNix.Application.Web.Facades;
using Zalrenex.Web.Models;

namespace Zalrenex.Web.Controllers
{
    public class GlobalsController : Controller
    {
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public GlobalsController(SiteFacade siteFacade, UrlFacade urlFacade)
        {
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }
        
        public PartialViewResult Config()
        {
            var model = PrepareViewModel();
            return PartialView(model);
        }

        private GlobalsViewModel PrepareViewModel()
        {
            CultureInfo culture = siteFacade.GetCurrentUICultureInfo();
            // RegionInfo needs a specific culture such as en-GB, which gives currency "GBP",
            // symbol "£" and separator ",". A neutral or invariant culture makes this constructor
            // throw ArgumentException.
            var region = new RegionInfo(culture.LCID);

            var model = new GlobalsViewModel()
            {
                GoogleMapsApiKey = siteFacade.GetSettingsKey<string>("GoogleMapsApiKey"),
                GoogleGeolocationApiKey = siteFacade.GetSettingsKey<string>("GoogleGeolocationApiKey"),
                Locale = culture.Name,
                Currency = region.ISOCurrencySymbol,
                CurrencySymbol = culture.NumberFormat.CurrencySymbol,
                Number = new NumberFormatModel()
                {
                    Locale = culture.Name,
                    ThousandSeparator = culture.NumberFormat.NumberGroupSeparator
                },
                AnalyticsApi = urlFacade.GetAnalyticApi(),
                Localization = PrepareLocalization()
            };

            return model;
        }

        /// <summary>
        /// Returns a new, empty dictionary, so the view model's Localization is non-null but holds
        /// no entries.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization()
        {
            var dict = new Dictionary<string, string>();

            return dict;
        }
    }
}
