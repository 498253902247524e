/*
 * Searches and looks up stores per language, keeping each language's full store list in memory.
 * The settings key value "V2" selects the store list provider; any other value selects the async
 * store provider, whose tasks are waited on synchronously. SearchStores loads the cached list
 * through GetStoresByLanguage, then narrows it by bounding box, distance order, status, services,
 * ids and size, in that order.
 */
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Providers.Stores;
using RalvaNix.Domain.Stores;
using System.Device.Location;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Globalization;

namespace RalvaNix.Domain.Services.Stores
{
	public class StoreService
	{
		private readonly IResourceProvider resourceProvider;
		private readonly IStoreProvider storeProvider;
		private readonly IStoreListProvider storeListProvider;

		/// <summary>
		/// Per-language cache keyed "nl" and "fr"; an empty list means "not loaded yet".
		/// </summary>
		private Dictionary<string, List<Store>> stores;

		public StoreService(IResourceProvider resourceProvider, IStoreProvider storeProvider, IStoreListProvider storeListProvider)
		{
			this.resourceProvider = resourceProvider;
			this.storeProvider = storeProvider;
			this.storeListProvider = storeListProvider;

			stores = new Dictionary<string, List<Store>>
			{
				{"nl", new List<Store>()},
				{"fr", new List<Store>()}
			};
		}

		public List<Store> SearchStores(double? latitude, double? longitude, int? size, string within, string language, string locationStatus = null, string itemList = null, string externalIdList = null)
		{
			// Any language without a cache key, such as "de", falls back to "nl".
			if (!stores.ContainsKey(language))
			{
				language = "nl";
			}

			List<Store> matchingStores = GetStoresByLanguage(language);
			
			if (within != null)
			{
				// Expects at least four comma-separated numbers: max latitude, min longitude, min
				// latitude, max longitude. For example, "60.00,0.00,30.00,30.00" keeps latitudes
				// 30 to 60 and longitudes 0 to 30.
				var geo = within.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
				matchingStores = matchingStores.Where(x => x.Latitude <= geo[0] && x.Longitude >= geo[1] && x.Latitude >= geo[2] && x.Longitude <= geo[3]).ToList();
			}

			if (latitude != null && longitude != null)
			{
				// Distance is written onto the cached Store objects themselves, so it persists
				// between calls until another search overwrites it.
				foreach (var matchingStore in matchingStores)
				{
					matchingStore.Distance = GetDistance(latitude.Value, longitude.Value, matchingStore.Latitude, matchingStore.Longitude);
				}
				// Sorting happens before the later filters and Take, so size returns the nearest
				// matching stores.
				matchingStores = matchingStores.OrderBy(x => x.Distance).ToList();
			}

			if (!string.IsNullOrEmpty(locationStatus))
			{
				matchingStores = matchingStores.Where(x => x.Status == locationStatus).ToList();
			}

			if (!string.IsNullOrEmpty(itemList))
			{
				var itemArray = itemList.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				// Keeps a store only if the number of its services found in the list equals the
				// list length. With "a,a", a store whose only service is "a" counts 1 against 2
				// and is dropped.
				matchingStores = matchingStores.Where(x => x.Services.Count(y => itemArray.Contains(y.ExternalId)) == itemArray.Length).ToList();
			}

			if (!string.IsNullOrEmpty(externalIdList))
			{
				var externalIdArray = externalIdList.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				matchingStores = matchingStores.Where(x => externalIdArray.Contains(x.ExternalId)).ToList();
			}

			if (size != null)
			{
				matchingStores = matchingStores.Take(size.Value).ToList();
			}

			return matchingStores;
		}

		public List<StoreItem> GetAllServices(string language)
		{
			if (resourceProvider.GetSettingsKey("dorbebex_StoresApiVersion") == "V2")
			{
				// Distinct relies on StoreItem's own equality to merge services shared by several
				// stores.
				return storeListProvider.GetStores(language).SelectMany(x => x.Services).Distinct().ToList();
			}
			else
			{
				return Task.Run(async () => await this.storeProvider.GetAllServices(language)).Result;
			}
		}

		public Store GetStoreByExternalId(string externalId, string language)
		{
			if (resourceProvider.GetSettingsKey("dorbebex_StoresApiVersion") == "V2")
			{
				return storeListProvider.GetStoreByExternalId(language, externalId);
			}
			else
			{
				return Task.Run(async () => await storeProvider.GetStoreByExternalId(externalId, language)).Result;
			}
		}

		private List<Store> GetStoresByLanguage(string language)
		{
			// The check is repeated on every call, so a language whose source returned no stores
			// is fetched again each time.
			if (stores[language] == null || stores[language].Count == 0)
			{
				if (resourceProvider.GetSettingsKey("dorbebex_StoresApiVersion") == "V2")
				{
					var v2Stores = storeListProvider.GetStores(language);
					this.stores[language] = v2Stores;
				}
				else
				{
					// The non-V2 source is filled through a search with a fixed bounding box, so
					// only stores inside that box are cached.
					var allStores = Task.Run(async () => await storeProvider.SearchStores(null, null, null, "60.00,0.00,30.00,30.00", language)).Result;
					this.stores[language] = allStores;
				}
			}

			return stores[language];
		}

		private double GetDistance(double lat1, double lng1, double lat2, double lng2)
		{
			var sCoord = new GeoCoordinate(lat1, lng1);
			var eCoord = new GeoCoordinate(lat2, lng2);

			// GeoCoordinate.GetDistanceTo returns metres.
			return sCoord.GetDistanceTo(eCoord);
		}
	}
}
