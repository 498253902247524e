/*
 * Reads packaging variants for a site and culture, either one by product code or all of them under
 * a parent code, through named Kentico queries whose rows AutoMapper turns into domain objects.
 * Each public method builds a cache key from its method name and its arguments, then wraps its
 * private query method in CacheHelper.Cache, so the database is queried only on a cache miss. Both
 * kinds of entry depend on the key "ralvanix.product|all" and are dropped when that key is
 * touched.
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
    public class PackagingVariantRepository : IPackagingVariantRepository
    {
        /// <summary>
        /// Read once from CacheHelper.CacheMinutes() in the constructor, so this instance does not
        /// see a later change to the setting.
        /// </summary>
        private readonly int cacheMinutes;
        private readonly IMapper mapper;

        public PackagingVariantRepository(IMapper mapper)
        {
            this.cacheMinutes = CacheHelper.CacheMinutes();
            this.mapper = mapper;
        }

        public PackagingVariant GetPackagingVariant(int siteId, string culture, string code)
        {
            // Every argument is part of the key, so site 1 with en-US and code A is cached apart
            // from site 1 with de-DE and code A.
            var keys = new string[]
            {
                    nameof(GetPackagingVariant),
                    siteId.ToString(),
                    culture,
                    code
            };

            var cs = new CacheSettings(this.cacheMinutes, keys)
            {
                CacheDependency = CacheHelper.GetCacheDependency("ralvanix.product".ToLower() + "|all"),
            };

            return CacheHelper.Cache(() => this.GetPackagingVariantInternal(siteId, culture, code), cs);
        }

        public IEnumerable<PackagingVariant> GetPackagingVariants(int siteId, string culture, string parentCode)
        {
            var keys = new string[]
            {
                "RepCache_" + nameof(GetPackagingVariants),
                siteId.ToString(),
                culture,
                parentCode
            };

            var cs = new CacheSettings(this.cacheMinutes, keys)
            {
                CacheDependency = CacheHelper.GetCacheDependency("ralvanix.product".ToLower() + "|all"),
            };

            return CacheHelper.Cache(() => this.GetPackagingVariantsInternal(siteId, culture, parentCode), cs);
        }

        private PackagingVariant GetPackagingVariantInternal(int siteId, string culture, string code)
        {
            var parameters = new QueryDataParameters();
            parameters.Add("@SiteId", siteId);
            parameters.Add("@Culture", culture);
            parameters.Add("@ProductCode", code);

            var ds = ConnectionHelper.ExecuteQuery(new QueryParameters(QueryInfoProvider.GetQueryInfo("RalvaNix.Product.PackagingVariant"), parameters, null));

            // An empty or missing data set gives null rather than an exception. When rows exist,
            // only the first row of the first table is mapped and any further rows are ignored.
            if (DataHelper.DataSourceIsEmpty(ds))
            {
                return null;
            }

            return this.mapper.Map<PackagingVariant>(ds.Tables[0].Rows[0]);
        }

        private IEnumerable<PackagingVariant> GetPackagingVariantsInternal(int siteId, string culture, string parentCode)
        {
            var parameters = new QueryDataParameters();
            parameters.Add("@SiteId", siteId);
            parameters.Add("@Culture", culture);
            parameters.Add("@ParentCode", parentCode);

            var ds = ConnectionHelper.ExecuteQuery(new QueryParameters(QueryInfoProvider.GetQueryInfo("RalvaNix.Product.PackagingVariants"), parameters, null));

            if (DataHelper.DataSourceIsEmpty(ds))
            {
                // No rows gives an empty sequence rather than null.
                return Enumerable.Empty<PackagingVariant>();
            }

            return this.mapper.Map<IEnumerable<PackagingVariant>>(ds.Tables[0].Rows);
        }
    }
}
