/*
 * Reads product parameter values either for one product or for a whole site, and caches each
 * result. Both public methods build CacheSettings keyed by a method label, the class name and the
 * id, attach the type cache dependency, and let CacheHelper.Cache run the matching private method
 * only on a miss. The product lookup filters through GetAll. The site lookup runs the named query
 * RalvaNix.ProductParameterValue.SelectBySiteId and maps the rows of the first table with
 * AutoMapper.
 */
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    using AutoMapper;
    using CMS.DataEngine;
    using CMS.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ProductParameterValueRepository : CachedRepository<ProductParameterValueInfo, ProductParameterValue>, IProductParameterValueRepository
    {
        public ProductParameterValueRepository(IMapper mapper)
            : base(mapper, false)
        {        }

        public IEnumerable<ProductParameterValue> GetProductParameterValueByProductId(int productId)
        {
            // The id is folded into the key as text, so productId 42 gives "productId:42" and each
            // product has its own cache entry.
            var cacheSettings = new CacheSettings(cacheMinutes, "RepCache_GetProductParameterValueByProductId", className, String.Format("productId:{0}", productId))
            {
                CacheDependency = GetTypeCacheDependency()
            };

            return CacheHelper.Cache(() => GetProductParameterValueByProductIdInternal(productId), cacheSettings);
        }

        public IEnumerable<ProductParameterValue> GetProductParameterValueBySiteId(int siteId)
        {
            var cacheSettings = new CacheSettings(cacheMinutes, "RepCache_GetProductParameterValueBySiteId", className, String.Format("siteId:{0}", siteId))
            {
                CacheDependency = GetTypeCacheDependency()
            };

            return CacheHelper.Cache(() => GetProductParameterValueBySiteIdInternal(siteId), cacheSettings);
        }

        private IEnumerable<ProductParameterValue> GetProductParameterValueByProductIdInternal(int productId)
        {
            return GetAll(x => x.ProductId == productId);
        }

        private IEnumerable<ProductParameterValue> GetProductParameterValueBySiteIdInternal(int siteId)
        {
            var parameters = new CMS.DataEngine.QueryDataParameters();
            parameters.Add("@SiteId", siteId);
            var query = new CMS.DataEngine.QueryParameters(CMS.DataEngine.QueryInfoProvider.GetQueryInfo("RalvaNix.ProductParameterValue.SelectBySiteId"), parameters, new CMS.DataEngine.QueryMacros());
            var dataSet = ConnectionHelper.GetConnection().ExecuteQuery(query);
            // A null or empty data set yields an empty sequence instead of null, so callers can
            // enumerate the result directly.
            if (DataHelper.DataSourceIsEmpty(dataSet))
            {
                return Enumerable.Empty<ProductParameterValue>();
            }

            return mapper.Map<IEnumerable<ProductParameterValue>>(dataSet.Tables[0].Rows);
        }
    }
}
