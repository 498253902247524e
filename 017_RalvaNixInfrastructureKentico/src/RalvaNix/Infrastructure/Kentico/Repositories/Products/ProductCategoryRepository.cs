/*
 * Looks up product categories by id, by parent id, by product id or by product code, each behind
 * the Kentico cache. Every public method builds a key from its own name, the class name held by
 * the base repository and its arguments. It ties the entry to the base type's cache dependency,
 * runs the matching private query on a miss and returns a deep copy of what was cached. The
 * private methods use three routes: a named query, a stored procedure, and the base provider's
 * object query with a raw EXISTS condition. The two lookups by product take no culture argument.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

using AutoMapper;
using CMS.DataEngine;
using CMS.Helpers;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    public class ProductCategoryRepository : CachedRepository<ProductCategoryInfo, ProductCategory>, IProductCategoryRepository
    {
        public ProductCategoryRepository(IMapper mapper)
            : base(mapper, false)
        {
        }

        public ProductCategory GetById(int id, int siteId, string culture)
        {
            var keys = new string[]
            {
                    "RepCache_" + nameof(GetById),
                    this.className,
                    id.ToString(),
                    culture,
                    siteId.ToString()
            };

            var cs = new CacheSettings(this.cacheMinutes, keys)
            {
                CacheDependency = this.GetTypeCacheDependency(),
            };

            var category = CacheHelper.Cache(() => this.GetByIdInternal(id, siteId, culture), cs);

            // A null result, for instance when no row matched, is passed straight back. Anything
            // else is deep-copied, so the caller can change it without altering the cached
            // instance.
            if (category == null)
            {
                return null;
            }

            return category.DeepClone();
        }

        public IEnumerable<ProductCategory> GetByParentId(int parentId, int siteId, string culture)
        {
            var keys = new string[]
            {
                "RepCache_" + nameof(GetByParentId),
                this.className,
                parentId.ToString(),
                culture,
                siteId.ToString()
            };

            var cs = new CacheSettings(this.cacheMinutes, keys)
            {
                CacheDependency = this.GetTypeCacheDependency(),
            };

            var data = CacheHelper.Cache(() => this.GetByParentIdInternal(parentId, siteId, culture), cs);

            if (data == null)
            {
                return null;
            }

            return data.DeepClone();
        }

        /// <summary>
        /// Unlike the lookups by id and by parent, this key has no culture part, because the query
        /// below does not filter by culture.
        /// </summary>
        public IEnumerable<ProductCategory> GetByProductId(int productId, int siteId)
        {
            var keys = new string[]
            {
                "RepCache_" + nameof(GetByProductId),
                this.className,
                productId.ToString(),
                siteId.ToString()
            };

            var cs = new CacheSettings(this.cacheMinutes, keys)
            {
                CacheDependency = this.GetTypeCacheDependency(),
            };

            var data = CacheHelper.Cache(() => this.GetByProductIdInternal(productId, siteId), cs);

            if (data == null)
            {
                return null;
            }

            return data.DeepClone();
        }

        public IEnumerable<ProductCategory> GetByProductCode(string productCode, int siteId)
        {
            var keys = new string[]
            {
                "RepCache_" + nameof(GetByProductCode),
                this.className,
                productCode,
                siteId.ToString()
            };

            var cs = new CacheSettings(this.cacheMinutes, keys)
            {
                CacheDependency = this.GetTypeCacheDependency(),
            };

            var data = CacheHelper.Cache(() => this.GetByProductCodeInternal(productCode, siteId), cs);

            if (data == null)
            {
                return null;
            }

            return data.DeepClone();
        }

        private ProductCategory GetByIdInternal(int id, int siteId, string culture)
        {
            var parameters = new QueryDataParameters();
            parameters.Add("@ID", id);
            parameters.Add("@SiteID", siteId);
            parameters.Add("@Culture", culture);
            var query = new QueryParameters(QueryInfoProvider.GetQueryInfo("RalvaNix.Product.ProductCategory"), parameters, null);
            // Runs the named query RalvaNix.Product.ProductCategory with @ID, @SiteID and
            // @Culture. Only the first row of the first table is mapped.
            var ds = ConnectionHelper.GetConnection().ExecuteQuery(query);

            if (DataHelper.DataSourceIsEmpty(ds))
            {
                return null;
            }

            return this.mapper.Map<ProductCategory>(ds.Tables[0].Rows[0]);
        }

        private IEnumerable<ProductCategory> GetByParentIdInternal(int parentId, int siteId, string culture)
        {
            var parameters = new QueryDataParameters();
            parameters.Add("@ParentID", parentId);
            parameters.Add("@SiteID", siteId);
            parameters.Add("@Culture", culture);
            // Calls the stored procedure directly by its name rather than through a stored query
            // definition. An empty result becomes an empty sequence, not null.
            var query = new QueryParameters("Proc_RalvaNix_ProductCategory_SelectByParentID", parameters, QueryTypeEnum.StoredProcedure);
            var ds = ConnectionHelper.GetConnection().ExecuteQuery(query);

            if (DataHelper.DataSourceIsEmpty(ds))
            {
                return Enumerable.Empty<ProductCategory>();
            }

            return this.mapper.Map<IEnumerable<ProductCategory>>(ds.Tables[0].Rows);
        }

        private IEnumerable<ProductCategory> GetByProductIdInternal(int productId, int siteId)
        {
            // Filters by site with WhereEquals and keeps only the categories linked to the product
            // in RalvaNix_CategoryProduct. productId is an int written into the SQL text, so
            // productId 42 gives the condition cp.ProductID = 42. ToList runs the query before
            // mapping, so the database call happens inside the cached call.
            var data = this.provider.GetQuery()
                           .WhereEquals(nameof(ProductCategoryInfo.ProductCategorySiteID), siteId)
                           .Where($@"EXISTS (SELECT CategoryProductID FROM RalvaNix_CategoryProduct cp WHERE cp.ProductCategoryID = RalvaNix_ProductCategory.ProductCategoryID AND cp.ProductID = {productId})")
                           .ToList();

            return this.mapper.Map<IEnumerable<ProductCategory>>(data);
        }

        private IEnumerable<ProductCategory> GetByProductCodeInternal(string productCode, int siteId)
        {
            // The product code is passed through SqlHelper.GetSafeQueryString and placed in an
            // N'...' literal, and the join to RalvaNix_Product matches it against p.Code. A code
            // with no linked categories gives an empty result rather than null.
            var data = this.provider.GetQuery()
                           .WhereEquals(nameof(ProductCategoryInfo.ProductCategorySiteID), siteId)
                           .Where($@"EXISTS (SELECT CategoryProductID FROM RalvaNix_CategoryProduct cp INNER JOIN RalvaNix_Product p ON cp.ProductID = p.ProductID AND p.Code = N'{SqlHelper.GetSafeQueryString(productCode)}' WHERE cp.ProductCategoryID = RalvaNix_ProductCategory.ProductCategoryID)")
                           .ToList();

            return this.mapper.Map<IEnumerable<ProductCategory>>(data);
        }
    }
}
