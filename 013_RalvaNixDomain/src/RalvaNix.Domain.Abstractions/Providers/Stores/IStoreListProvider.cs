/*
 * Synchronously gets one Store by external id, or all stores, for a language; language comes first
 * in both calls.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Stores;

namespace RalvaNix.Domain.Abstractions.Providers.Stores
{
    public interface IStoreListProvider
    {
        Store GetStoreByExternalId(string language, string externalId);
        List<Store> GetStores(string language);
    }
}
