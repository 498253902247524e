/*
 * Adds a cached lookup of one parameter group by name on top of the cached base repository. The
 * name is part of the cache key as groupName:{name}, and the entry depends on the base type's
 * cache dependency. The result is deep-copied before it is returned, while null is passed through
 * unchanged.
 */
using AutoMapper;
using CMS.Helpers;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    public class ProductParameterGroupRepository : CachedRepository<ProductParameterGroupInfo, ProductParameterGroup>, IProductParameterGroupRepository
    {
        public ProductParameterGroupRepository(IMapper mapper)
            : base(mapper, false)
        {
        }

        public ProductParameterGroup GetProductParameterGroupByName(string groupName)
        {
            var keys = new string[]
            {
                    "RepCache_" + "GetAllCultures",
                    this.className,
                    "groupName:" + groupName,
            };

            var cs = new CacheSettings(this.cacheMinutes, keys)
            {
                CacheDependency = this.GetTypeCacheDependency(),
            };

            var group = CacheHelper.Cache(() => this.GetProductParameterGroupByNameInternal(groupName), cs);

            if (group == null)
            {
                return null;
            }

            return group.DeepClone();
        }

        private ProductParameterGroup GetProductParameterGroupByNameInternal(string groupName)
        {
            // Delegates to the base GetSingle with an equality test on Name.
            return this.GetSingle(x => x.Name == groupName);
        }
    }
}
