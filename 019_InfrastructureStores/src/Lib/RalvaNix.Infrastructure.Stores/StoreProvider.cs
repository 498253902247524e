/*
 * Looks up store locations through a remote HTTP API, maps the returned DTOs to domain Store
 * objects, and adds each store's marker, its service list and, for coordinate searches, its
 * distance from the search point. Both public store queries build a findByCriteria URL, send it
 * with the same Accept and x-api-key headers, and then call the marker and service helpers. Those
 * helpers share one cached list of service items, which is fetched at most once per ten-minute
 * cache period. The list is split by the "marker_" external-id prefix into a single marker and a
 * service list. Public methods log failures and return null or an empty list rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Device.Location;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using CMS.Helpers;
using RalvaNix.Domain.Abstractions.Providers.Stores;
using RalvaNix.Domain.Stores;
using RalvaNix.Infrastructure.Stores.Dto;
using Jalvetix.HttpClient;
using AutoMapper;
using Microsoft.Extensions.Logging;

namespace RalvaNix.Infrastructure.Stores {
    /// <summary>
    /// Dependencies are injected once, and apiOptions supplies the base URL and key used by every
    /// request.
    /// </summary>
    public class StoreProvider : IStoreProvider {
        private readonly IHttpClient httpClient;
        private readonly IMapper mapper;
        private readonly StoresApiOptions apiOptions;
        private readonly ILogger<StoreProvider> logger;

        public StoreProvider(IHttpClient httpClient, IMapper mapper, StoresApiOptions apiOptions, ILogger<StoreProvider> logger)
        {
            this.httpClient = httpClient;
            this.mapper = mapper;
            this.apiOptions = apiOptions;
            this.logger = logger;
        }

        public async Task<Store> GetStoreByExternalId(string externalId, string language)
        {
            try
            {
                var url = $"{apiOptions.ApiUrl}/data/locations/search/findByCriteria?projection=StoreLocation&externalIdList={externalId}";
                var response = await httpClient.GetAsync<SearchResponse<LocationsData>>(
                    url,
                    (request) =>
                    {
                        request.Headers.Add("Accept", "application/json");
                        request.Headers.Add("x-api-key", apiOptions.ApiKey);
                    }
                );

                Store store = null;
                if (response != null && response.Embedded != null && response.Embedded.Locations != null)
                {
                    // Only the first location is used. An empty Locations list makes First throw,
                    // and the catch turns that into a null result.
                    store = mapper.Map<Store>(response.Embedded.Locations.First());

                    // The store's own Language is passed as the fallback, so items in either the
                    // requested language or the store's language qualify.
                    store.Marker = await GetStoreMarker(store, language, store.Language);
                    store.Services = await GetStoreServices(store, language, store.Language);
                }

                return store;
            }
            catch (Exception e)
            {
                logger.LogError(e, $"Get store with external id {externalId} failed.");

                return null;
            }
        }

        public async Task<List<Store>> SearchStores(double? latitude, double? longitude, int? size, string within, string language, string locationStatus = null, string itemList = null, string externalIdList = null)
        {
            try
            {
                var url = $"{apiOptions.ApiUrl}/data/locations/search/findByCriteria?projection=StoreLocation";

                if (latitude.HasValue && longitude.HasValue)
                {
                    // Coordinates take precedence over within, so within is ignored when both are
                    // given. InvariantCulture keeps a dot decimal separator: 47.5 stays "47.5"
                    // rather than "47,5" under a comma culture. size defaults to 10 here.
                    url = $"{url}&near={latitude.Value.ToString(CultureInfo.InvariantCulture)},{longitude.Value.ToString(CultureInfo.InvariantCulture)}&size={size ?? 10}";
                }
                else if (!string.IsNullOrEmpty(within))
                {
                    // An area search sends int.MaxValue as size, and the caller's size is ignored
                    // in this branch. With neither coordinates nor within, no spatial or size
                    // parameter is added.
                    url = $"{url}&within={within}&size={int.MaxValue}";
                }

                // The optional filters are appended independently and can combine with either
                // spatial mode.
                if (!string.IsNullOrEmpty(locationStatus))
                {
                    url = $"{url}&statusList={locationStatus}";
                }

                if (!string.IsNullOrEmpty(itemList))
                {
                    url = $"{url}&itemList={itemList}";
                }

                if (!string.IsNullOrEmpty(externalIdList))
                {
                    url = $"{url}&externalIdList={externalIdList}";
                }

                var response = await httpClient.GetAsync<SearchResponse<LocationsData>>(
                    url,
                    (request) =>
                    {
                        request.Headers.Add("Accept", "application/json");
                        request.Headers.Add("x-api-key", apiOptions.ApiKey);
                    }
                );

                List<Store> stores = null;
                if (response != null && response.Embedded != null && response.Embedded.Locations != null)
                {
                    stores = mapper.Map<List<Store>>(response.Embedded.Locations);
                }

                foreach (var store in stores)
                {
                    // Each helper reads GetServicesInternal, so after the first fetch these
                    // per-store lookups come from the cache rather than new requests.
                    store.Marker = await GetStoreMarker(store, language, store.Language);
                    store.Services = await GetStoreServices(store, language, store.Language);

                    if (latitude.HasValue && longitude.HasValue)
                    {
                        // Distance is in meters as computed by GeoCoordinate. Stores from an
                        // area-only search keep their default Distance.
                        store.Distance = GetDistance(latitude.Value, longitude.Value, store.Latitude, store.Longitude);
                    }
                }

                return stores;
            }
            catch (Exception e)
            {
                logger.LogError(e, "Searching of stores failed.");

                // Any failure, including a failed request or mapping, yields an empty list instead
                // of null.
                return new List<Store>();
            }
        }

        public async Task<List<StoreItem>> GetAllServices(string language)
        {
            try
            {
                var items = await GetServicesInternal();

                // Only exact language matches are kept here, with no fallback, and marker items
                // are excluded. The result is ordered by OrderIndex, and it is null when the
                // cached list is null.
                return items?.Where(i => i.Language == language && !i.ExternalId.StartsWith("marker_")).OrderBy(i => i.OrderIndex).ToList();
            }
            catch (Exception e)
            {
                logger.LogError(e, $"Get all services failed.");

                return new List<StoreItem>();
            }
        }

        /// <summary>
        /// Returns the non-marker items whose Id appears in store.ItemIds and whose language
        /// matches either argument, ordered by OrderIndex.
        /// </summary>
        private async Task<List<StoreItem>> GetStoreServices(Store store, string language, string defaultLanguage) {
            var items = await GetServicesInternal();

            return items?.Where(i => store.ItemIds.Contains(i.Id) && (i.Language == language || i.Language == defaultLanguage) && !i.ExternalId.StartsWith("marker_")).OrderBy(i => i.OrderIndex).ToList();
        }
        /// <summary>
        /// Picks the "marker_" item with the lowest OrderIndex among the store's items in either
        /// language, or null when none matches.
        /// </summary>
        private async Task<StoreItem> GetStoreMarker(Store store, string language, string defaultLanguage)
        {
            var items = await GetServicesInternal();

            return items?.Where(i => store.ItemIds.Contains(i.Id) && (i.Language == language || i.Language == defaultLanguage) && i.ExternalId.StartsWith("marker_")).OrderBy(i => i.OrderIndex).FirstOrDefault();
        }

        /// <summary>
        /// Returns the shared service-item list from the cache, or fetches up to 1000 items from
        /// the API and caches them under "StoreServices".
        /// </summary>
        private async Task<List<StoreItem>> GetServicesInternal()
        {
            var key = "StoreServices";

            if (!CacheHelper.TryGetItem(key, out List<StoreItem> items))
            {
                var url = $"{apiOptions.ApiUrl}/data/items/search/findByCriteria?itemTypeCategory=property.service&size=1000";
                var response = await httpClient.GetAsync<SearchResponse<ItemsData>>(
                    url,
                    (request) =>
                    {
                        request.Headers.Add("Accept", "application/json");
                        request.Headers.Add("x-api-key", apiOptions.ApiKey);
                    }
                );

                List<StoreItem> itemList = null;
                if (response != null && response.Embedded != null && response.Embedded.Items != null)
                {
                    itemList = mapper.Map<List<StoreItem>>(response.Embedded.Items);
                }

                // The entry expires ten minutes after it is added, with no sliding renewal
                // (TimeSpan.Zero) and no dependency. itemList is added here even when it is null.
                CacheHelper.Add(key, itemList, (CMSCacheDependency)null, DateTime.Now.AddMinutes(10d), TimeSpan.Zero);
                return itemList;
            }

            return items;
        }

        /// <summary>
        /// Returns the great-circle distance in meters. GeoCoordinate throws for latitudes outside
        /// -90..90 or longitudes outside -180..180.
        /// </summary>
        private double GetDistance(double lat1, double lng1, double lat2, double lng2)
        {
            var coordinate1 = new GeoCoordinate(lat1, lng1);
            var coordinate2 = new GeoCoordinate(lat2, lng2);

            return coordinate1.GetDistanceTo(coordinate2);
        }
    }
}
