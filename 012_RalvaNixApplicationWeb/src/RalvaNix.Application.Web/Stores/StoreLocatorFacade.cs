/*
 * Builds the configuration model for the store locator page. The current language selects the
 * services, which AutoMapper turns into filter options, and the site name selects the localized
 * labels. Map center and zoom come from the caller. The map bounds, the nearest-store limit and
 * the single checkbox filter group are fixed here. The isMicrosite flag hides both the page header
 * and the filters.
 */
using AutoMapper;
using RalvaNix.Application.Models.Stores;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Stores;
using System.Collections.Generic;
using RalvaNix.Application.Models.Filters;

namespace RalvaNix.Application.Web.Stores
{
    public class StoreLocatorFacade
    {
        private readonly StoreService storeService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public StoreLocatorFacade(StoreService storeService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.storeService = storeService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Uses title, center and zoom as given; pageId only goes into the search API URL, where
        /// StoreFacade.SearchStores can use a positive value to add the page's related stores.
        /// </summary>
        public StoreLocatorModel GetConfig(string title, bool isMicrosite, double latitude, double longitude, int zoom, int pageId)
        {
            string language = siteFacade.GetCurrentLanguage();
            string siteName = siteFacade.GetCurrentSiteName();

            // Each service returned for the current language becomes one option of the checkbox
            // filter; SiteFacade is placed in the mapping context for the mapper to use.
            var services = storeService.GetAllServices(language);

            var filters = mapper.Map<List<FilterModel>>(services, opts =>
            {
                opts.Items["SiteFacade"] = siteFacade;
            });

            // The Localization keys parallel those of the store detail page but use the
            // storelocator resource prefix, each resolved for the current site name. The bounds
            // are fixed literal corner coordinates, independent of the center passed in.
            // NearestStoresLimit of 10 matches Limit in StoreFacade.GetConfig.
            StoreLocatorModel model = new StoreLocatorModel
            {
                Localization = new Dictionary<string, string>()
                {
                    { "storeLocator/filter", siteFacade.GetResourceString($"{siteName}.storelocator.filter") },
                    { "storeLocator/filter/apply", siteFacade.GetResourceString($"{siteName}.storelocator.filter.apply") },
                    { "storeLocator/filter/remove", siteFacade.GetResourceString($"{siteName}.storelocator.filter.remove") },
                    { "storeLocator/filter/removeAll", siteFacade.GetResourceString($"{siteName}.storelocator.filter.removeall") },
                    { "storeLocator/allProducts", siteFacade.GetResourceString($"{siteName}.storelocator.allproducts") },
                    { "storeLocator/noProductsFound", siteFacade.GetResourceString($"{siteName}.storelocator.noproductsfound") },
                    { "storeLocator/nearestStores", siteFacade.GetResourceString($"{siteName}.storelocator.neareststores") },
                    { "storeLocator/search/placeholder", siteFacade.GetResourceString($"{siteName}.storelocator.search.placeholder") },
                    { "storeLocator/search/hint", siteFacade.GetResourceString($"{siteName}.storelocator.search.hint") },
                    { "storeLocator/search/geocodeFailed", siteFacade.GetResourceString($"{siteName}.storelocator.search.geocodefailed") },
                    { "storeLocator/geolocation", siteFacade.GetResourceString($"{siteName}.storelocator.geolocation") },
                    { "storeLocator/geolocation/notSupported", siteFacade.GetResourceString($"{siteName}.storelocator.geolocation.notsupported") },
                    { "storeLocator/geolocation/permissionDenied", siteFacade.GetResourceString($"{siteName}.storelocator.geolocation.permissiondenied") },
                    { "storeLocator/geolocation/failed", siteFacade.GetResourceString($"{siteName}.storelocator.geolocation.failed") },
                    { "storeLocator/storeCard/closed", siteFacade.GetResourceString($"{siteName}.storelocator.storecard.closed") },
                    { "storeLocator/storeCard/open", siteFacade.GetResourceString($"{siteName}.storelocator.storecard.open") },
                    { "storeLocator/storeCard/closesAt", siteFacade.GetResourceString($"{siteName}.storelocator.storecard.closesat") },
                    { "storeLocator/storeCard/eshop", siteFacade.GetResourceString($"{siteName}.storelocator.storecard.eshop") },
                },
                Api = urlFacade.GetStoreSearchApi(pageId),
                Title = title,
                MapSettings = new MapSettingsModel
                {
                    Zoom = zoom,
                    Center = new CoordinateModel
                    {
                        Lat = latitude,
                        Lng = longitude
                    },
                    Bounds = new BoundingBoxModel
                    {
                        Nw = new CoordinateModel
                        {
                            Lat = 51.370511,
                            Lng = 2.527451
                        },
                        Se = new CoordinateModel
                        {
                            Lat = 49.543823,
                            Lng = 6.27284
                        }
                    },
                },
                NearestStoresLimit = 10,
                HasPageHeader = !isMicrosite,
                FiltersVisible = !isMicrosite,
                Filters = new List<FilterGroupModel>
                {
                    new FilterGroupModel
                    {
                        // This id is spelled the same as the itemList parameter of
                        // StoreFacade.SearchStores.
                        Id = "itemList",
                        Label = siteFacade.GetResourceString($"{siteName}.storelocator.filter.equipment"),
                        Type = "checkbox",
                        Options = filters
                    }
                }
            };

            return model;
        }

    }
}
