/*
 * Plugs the stores integration into the application: it gives AutoMapper the StoresMappingProfile
 * and registers the API options and IStoreListProvider with the container.
 */
using System;
using System.Collections.Generic;
using AutoMapper;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Providers.Stores;
using Jalvetix.Common;
using Jalvetix.HttpClient;

namespace RalvaNix.Infrastructure.StoresV2
{
    public class StoresV2Module : IApplicationModule
    {
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            return new[] { typeof(StoresMappingProfile) };
        }

        public void RegisterServices(IContainerBuilder builder)
        {
            // The options are built by a transient factory, so the three settings keys are read
            // through IResourceProvider again on every resolve and are not cached.
            builder.AddTransient(c =>
            {
                var resourceProvider = c.Resolve<IResourceProvider>();
                return new StoresV2ApiOptions()
                {
                    ApiUrl = resourceProvider.GetSettingsKey("dorbebex_storesV2ApiUrl"),
                    ApiToken = resourceProvider.GetSettingsKey("dorbebex_storesV2ApiToken"),
                    ApiSiteId = resourceProvider.GetSettingsKey("dorbebex_storesV2ApiSiteId")
                };
            });

            // StoreListProvider is registered as transient, so each resolve gets a new instance.
            builder.AddTransient<IStoreListProvider, StoreListProvider>();
        }
    }
}
