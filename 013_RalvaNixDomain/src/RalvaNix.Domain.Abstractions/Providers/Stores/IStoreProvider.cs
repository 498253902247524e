/*
 * Asynchronous store access. It gets one Store by external id and language, searches stores by
 * optional coordinates and size with a within string and optional status and list filters, and
 * lists all services as StoreItem.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalvaNix.Domain.Stores;

namespace RalvaNix.Domain.Abstractions.Providers.Stores
{
    public interface IStoreProvider
    {
        /// <summary>
        /// Takes externalId before language, the reverse of IStoreListProvider, so swapping the two
        /// strings still compiles but gives wrong arguments.
        /// </summary>
        Task<Store> GetStoreByExternalId(string externalId, string language);
        Task<List<Store>> SearchStores(double? latitude, double? longitude, int? size, string within, string language, string locationStatus = null, string itemList = null, string externalIdList = null);
        Task<List<StoreItem>> GetAllServices(string language);
    }
}
