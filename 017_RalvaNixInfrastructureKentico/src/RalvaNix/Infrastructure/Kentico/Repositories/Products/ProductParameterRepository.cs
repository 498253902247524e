/*
 * Adds a cached lookup of all the parameters that belong to one parameter group, on top of the
 * cached base repository. The group id enters the cache key as productParameterGroupId:{id}, and
 * the entry depends on the base type's cache dependency. A deep copy of the result is returned,
 * while null is passed through unchanged.
 */
using System.Collections.Generic;

using AutoMapper;
using CMS.Helpers;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    public class ProductParameterRepository : CachedRepository<ProductParameterInfo, ProductParameter>, IProductParameterRepository
    {
        public ProductParameterRepository(IMapper mapper)
            : base(mapper, false)
        {
        }

        public IEnumerable<ProductParameter> GetProductParametersByGroupId(int productParameterGroupId)
        {
            var keys = new string[]
            {
                    "RepCache_" + "GetAllCultures",
                    this.className,
                    $"productParameterGroupId:{productParameterGroupId}",
            };

            var cs = new CacheSettings(this.cacheMinutes, keys)
            {
                CacheDependency = this.GetTypeCacheDependency(),
            };

            var data = CacheHelper.Cache(() => this.GetProductParametersByGroupIdInternal(productParameterGroupId), cs);

            if (data == null)
            {
                return null;
            }

            return data.DeepClone();
        }

        private IEnumerable<ProductParameter> GetProductParametersByGroupIdInternal(int productParameterGroupId)
        {
            // Delegates to the base GetAll with a filter on ProductParameterGroupId, so group 5
            // returns only the parameters whose group id is 5.
            return this.GetAll(x => x.ProductParameterGroupId == productParameterGroupId);
        }
    }
}
