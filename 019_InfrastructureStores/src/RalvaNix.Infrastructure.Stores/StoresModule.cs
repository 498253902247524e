/*
 * Registers the store services in the container and gives AutoMapper the store mapping profile,
 * with API options filled from two settings keys.
 */
using Jalvetix.Common;
using AutoMapper;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Providers.Stores;
using System;
using System.Collections.Generic;

namespace RalvaNix.Infrastructure.Stores
{
    public class StoresModule : IApplicationModule
    {
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            return new[] { typeof(StoresMappingProfile) };
        }

        public void RegisterServices(IContainerBuilder builder)
        {
            // Because this is a factory, the settings are read when the options are resolved, not
            // when this module registers its services.
            builder.AddTransient(c =>
            {
                var src = c.Resolve<IResourceProvider>();

                return new StoresApiOptions()
                {
                    ApiUrl = src.GetSettingsKey("dorbebex_storesApiUrl"),
                    ApiKey = src.GetSettingsKey("dorbebex_storesApiKey"),
                };
            });

            builder.AddTransient<IStoreProvider, StoreProvider>();
        }
    }
}
