/*
 * Returns a site's packaging filters for one culture by running the stored Kentico query
 * RalvaNix.ProductParameterValue.PackagingFilters and mapping the rows of its first table.
 * GetPackagingFilters wraps that work in CacheHelper.Cache, keyed by site and culture. The cached
 * entry is tied to a dependency on all product parameter values.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using CMS.DataEngine;
using CMS.Helpers;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    public class PackagingFilterRepository : IPackagingFilterRepository
    {
        private readonly int cacheMinutes;
        private readonly IMapper mapper;

        public PackagingFilterRepository(IMapper mapper)
        {
            // The duration is read once here, so every call on this instance uses the same cache
            // duration.
            this.cacheMinutes = CacheHelper.CacheMinutes();
            this.mapper = mapper;
        }

        public IEnumerable<PackagingFilter> GetPackagingFilters(int siteId, string culture)
        {
            var settings = new CacheSettings(cacheMinutes, "RepCache_GetPackagingFilters", siteId, culture)
            {
                CacheDependency = CacheHelper.GetCacheDependency("ralvanix.productparametervalue".ToLower() + "|all")
            };

            return CacheHelper.Cache(() => this.GetPackagingFiltersInternal(siteId, culture), settings);
        }

        private IEnumerable<PackagingFilter> GetPackagingFiltersInternal(int siteId, string culture)
        {
            var parameters = new QueryDataParameters();
            parameters.Add("@SiteId", siteId);
            parameters.Add("@Culture", culture);

            var data = ConnectionHelper.ExecuteQuery(new QueryParameters(QueryInfoProvider.GetQueryInfo("RalvaNix.ProductParameterValue.PackagingFilters"), parameters));

            // A null or empty result becomes an empty sequence rather than null.
            if (DataHelper.DataSourceIsEmpty(data))
            {
                return Enumerable.Empty<PackagingFilter>();
            }

            // Only the first result table is mapped.
            return this.mapper.Map<IEnumerable<PackagingFilter>>(data.Tables[0].Rows);
        }
    }
}
