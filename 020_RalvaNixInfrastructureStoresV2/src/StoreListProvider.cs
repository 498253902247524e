/*
 * Loads store records from a remote locations search API and maps them to domain Store objects,
 * caching the results. Each public method builds a cache key from its name and arguments and hands
 * CacheHelper.Cache a loader. The loader runs the private async request on the thread pool and
 * blocks on its Result. Both requests POST search criteria to the same site-specific URL with an
 * API token header. Failures are logged and yield null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvetix.Common.Extensions;
using Jalvetix.HttpClient;
using AutoMapper;
using CMS.Helpers;
using RalvaNix.Domain.Abstractions.Providers.Stores;
using RalvaNix.Domain.Stores;
using RalvaNix.Infrastructure.StoresV2.Dto;
using Microsoft.Extensions.Logging;

namespace RalvaNix.Infrastructure.StoresV2
{
    public class StoreListProvider : IStoreListProvider
    {
        private readonly IHttpClient httpClient;
        private readonly IMapper mapper;
        private readonly StoresV2ApiOptions storesApiOptions;
        private readonly ILogger<StoreListProvider> logger;

        public StoreListProvider(
            IHttpClient httpClient,
            IMapper mapper,
            StoresV2ApiOptions storesApiOptions,
            ILogger<StoreListProvider> logger)
        {
            this.httpClient = httpClient;
            this.mapper = mapper;
            this.storesApiOptions = storesApiOptions;
            this.logger = logger;
        }

        public Store GetStoreByExternalId(string language, string externalId)
        {
            // The key includes both language and externalId, so each pair is cached separately for
            // the configured number of minutes.
            var cacheSettings = new CacheSettings(CacheHelper.CacheMinutes(), "StoresCache_GetStoreByExternalId", language, externalId);
            // Task.Run plus .Result turns the async call into the synchronous value the cache
            // loader needs. The await then continues on the thread pool instead of the caller's
            // context.
            return CacheHelper.Cache(
                () => Task.Run(async () => 
                    await this.GetStoreByExternalIdInternal(language, externalId)).Result, 
                cacheSettings);
        }
        

        public List<Store> GetStores(string language)
        {
            var cacheSettings = new CacheSettings(CacheHelper.CacheMinutes(), "StoresCache_GetStores", language);
            return CacheHelper.Cache(
                () => Task.Run(async () => 
                    await this.GetStoresInternal(language)).Result,
                cacheSettings);
        }

        private async Task<Store> GetStoreByExternalIdInternal(string language, string externalId)
        {
            try
            {
                var packageUri = $"{this.storesApiOptions.ApiUrl}/api/locations/{this.storesApiOptions.ApiSiteId}/search";
                // The site id appears in both the URL and the body. Only ExternalId narrows this
                // search to one location.
                var response = await this.httpClient
                    .PostAsync<SearchCriteria, List<MongoLocation>>(
                        packageUri,
                        new SearchCriteria
                        {
                            ExternalId = externalId,
                            SiteId = this.storesApiOptions.ApiSiteId
                        },
                        message => {
                            message.Headers.Add("Accept", "application/json");
                            message.Headers.Add("X-Api-Token", storesApiOptions.ApiToken);
                        });

                Store store = null;
                if (response != null)
                {
                    // FirstOrDefault takes the first match, so duplicates beyond it are ignored.
                    // An empty list passes null to the mapper. Language goes through opts.Items so
                    // the mapping configuration can read it.
                    store = this.mapper.Map<Store>(response.FirstOrDefault(), opts =>
                    {
                        {
                            opts.Items["Language"] = language;
                        }
                    });
                }

                return store;
            }
            catch (Exception ex)
            {
                // Errors from the request or the mapping are logged here and fall through to the
                // null return.
                this.logger.LogError(ex, $"Get store with external id {externalId} failed. Language: {language}.");
            }

            return null;
        }

        private async Task<List<Store>> GetStoresInternal(string language)
        {
            try
            {
                
                // Same endpoint as the single-store lookup, but without ExternalId, so the search
                // covers every location of the site.
                var packageUri = $"{this.storesApiOptions.ApiUrl}/api/locations/{this.storesApiOptions.ApiSiteId}/search";
                var response = await this.httpClient
                    .PostAsync<SearchCriteria, List<MongoLocation>>(
                        packageUri,
                        new SearchCriteria
                        {
                            SiteId = this.storesApiOptions.ApiSiteId
                        },
                        message => {
                            message.Headers.Add("Accept", "application/json");
                            message.Headers.Add("X-Api-Token", storesApiOptions.ApiToken);
                        });

                // A null response yields an empty list. A thrown error yields null instead.
                var stores = new List<Store>();
                if (response != null)
                {
                    stores = this.mapper.Map<List<Store>>(response, opts =>
                    {
                        {
                            opts.Items["Language"] = language;
                        }
                    });
                }

                return stores;
            }
            catch (Exception ex)
            {
                this.logger.LogError(ex, $"Get store list failed for language \"{language}\".");
                // Null tells the caller the request failed, as distinct from an empty result.
                return null;
            }
        }
    }
}
