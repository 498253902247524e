/*
 * Looks up products for a site and culture in six ways: by code, by site, by filter lists, as
 * products linked to one product, as an overview, and as a listing. Each public method builds
 * CacheSettings from a method label, the class name and every argument, with id lists joined into
 * labelled text. It attaches the type cache dependency and lets CacheHelper.Cache call a private
 * Internal method on a miss. Most Internal methods fill QueryDataParameters, run a named query and
 * map the first table's rows with AutoMapper. The listing instead writes its WHERE clause as text
 * and passes it in through query macros.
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
    using System.Data;
    using System.Linq;
    using System.Xml.Linq;

    public class ProductRepository : CachedRepository<ProductInfo, Product>, IProductRepository
    {
        public ProductRepository(IMapper mapper)
            : base(mapper, false)
        {        }

        public Product GetByCode(int siteId, string culture, string code)
        {
            // siteId, culture and code each become a separate key part, so one cached result is
            // kept for each combination of the three.
            var cacheSettings = new CacheSettings(cacheMinutes, "RepCache_GetByCode", className, siteId, culture, code)
            {
                CacheDependency = GetTypeCacheDependency()
            };

            return CacheHelper.Cache(() => GetByCodeInternal(siteId, culture, code), cacheSettings);
        }

        public IEnumerable<Product> GetBySite(int siteId, string culture, bool onlyEnabled)
        {
            // onlyEnabled is part of the key, so the enabled-only list and the full list for the
            // same site and culture are cached apart.
            var cacheSettings = new CacheSettings(cacheMinutes, "RepCache_GetBySite", className, siteId, culture, onlyEnabled)
            {
                CacheDependency = GetTypeCacheDependency()
            };

            return CacheHelper.Cache(() => GetBySiteInternal(siteId, culture, onlyEnabled), cacheSettings);
        }

        public IEnumerable<Product> GetByFilters(IEnumerable<int> categoryIds, IEnumerable<int> parameterIds, IEnumerable<int> ingredientIds, int siteId, string culture)
        {
            // Id lists become labelled text, e.g. categories [3,7] give "categories(3;7)" and an
            // empty list gives "categories()". Order matters, so [7,3] makes a separate entry.
            // None of the lists may be null, because string.Join throws on a null sequence before
            // the cache is reached.
            var cacheSettings = new CacheSettings(cacheMinutes, "RepCache_GetByFilters", className, "categories(" + string.Join(";", categoryIds) + ")", "parameters(" + string.Join(";", parameterIds) + ")", "ingredients(" + string.Join(";", ingredientIds) + ")", siteId, culture)
            {
                CacheDependency = GetTypeCacheDependency()
            };

            return CacheHelper.Cache(() => GetByFiltersInternal(categoryIds, parameterIds, ingredientIds, siteId, culture), cacheSettings);
        }

        public IEnumerable<Product> GetLinkedProducts(int siteId, string culture, int productId, string type)
        {
            // The four arguments are labelled in the key, e.g. siteId 1, culture en-US, productId
            // 5, type "x" give siteId(1), culture(en-US), productId(5), type(x) under the label
            // RepCache_GetAllCultures.
            var cacheSettings = new CacheSettings(cacheMinutes, "RepCache_GetAllCultures", className, String.Format("siteId({0})", siteId), "culture(" + culture + ")", String.Format("productId({0})", productId), "type(" + type + ")")
            {
                CacheDependency = GetTypeCacheDependency()
            };

            return CacheHelper.Cache(() => GetLinkedProductsInternal(siteId, culture, productId, type), cacheSettings);
        }

        public IEnumerable<Product> GetProductOverview(IEnumerable<int> parameterIds, IEnumerable<string> packaging, int siteId, string culture, bool onlyNew, bool onlyMix, IEnumerable<int> typeIds)
        {
            // The two flags go in as plain values and the three lists as labelled text, e.g.
            // packaging ["a","b"] gives "packaging(a;b)". Every list must be non-null for the same
            // string.Join reason.
            var cacheSettings = new CacheSettings(cacheMinutes, "RepCache_GetProductOverview", className, "parameters(" + string.Join(";", parameterIds) + ")", "packaging(" + string.Join(";", packaging) + ")", siteId, culture, onlyNew, onlyMix, "types(" + string.Join(";", typeIds) + ")")
            {
                CacheDependency = GetTypeCacheDependency()
            };

            return CacheHelper.Cache(() => GetProductOverviewInternal(parameterIds, packaging, siteId, culture, onlyNew, onlyMix, typeIds), cacheSettings);
        }

        public IEnumerable<Product> GetProductListing(int siteId, string culture, IEnumerable<int> categoryIds, IEnumerable<int> claimIds, IEnumerable<int> bakingTechnologyIds, IEnumerable<int> brandIds, IEnumerable<int> businessTypeIds, IEnumerable<int> conceptIds)
        {
            // This key joins ids with commas rather than semicolons. Each of the six lists gets
            // its own label, so an id in claimIds never keys the same as that id in brandIds.
            var cacheSettings = new CacheSettings(cacheMinutes, "RepCache_GetProductListing", className, siteId, culture, 
                "categoryIds(" + String.Join(",", categoryIds) + ")",
                "claimIds(" + String.Join(",", claimIds) + ")",
                "bakingTechnologyIds(" + String.Join(",", bakingTechnologyIds) + ")",
                "brandIds(" + String.Join(",", brandIds) + ")",
                "businessTypeIds(" + String.Join(",", businessTypeIds) + ")",
                "conceptIds(" + String.Join(",", conceptIds) + ")")
            {
                CacheDependency = GetTypeCacheDependency()
            };

            return CacheHelper.Cache(() => GetProductListingInternal(siteId, culture,
                categoryIds,
                claimIds,
                bakingTechnologyIds,
                brandIds,
                businessTypeIds,
                conceptIds), cacheSettings);
        }

        private Product GetByCodeInternal(int siteId, string culture, string code)
        {
            var parameters = new CMS.DataEngine.QueryDataParameters();
            parameters.Add("@SiteId", siteId);
            parameters.Add("@Culture", culture);
            parameters.Add("@Code", code);
            parameters.Add("@IsEnabled", true);
            var query = new CMS.DataEngine.QueryParameters(CMS.DataEngine.QueryInfoProvider.GetQueryInfo("RalvaNix.Product.SelectByCode"), parameters, null);
            var dataSet = ConnectionHelper.GetConnection().ExecuteQuery(query);
            // No data set or an empty one returns null, so callers of GetByCode must handle a
            // missing product.
            if (DataHelper.DataSourceIsEmpty(dataSet))
            {
                return null;
            }

            // Only the first row is mapped; any further rows returned by the query are ignored.
            return mapper.Map<Product>(dataSet.Tables[0].Rows[0]);
        }

        private IEnumerable<Product> GetBySiteInternal(int siteId, string culture, bool onlyEnabled)
        {
            var parameters = new CMS.DataEngine.QueryDataParameters();
            parameters.Add("@SiteId", siteId);
            parameters.Add("@Culture", culture);
            parameters.Add("@IsEnabled", onlyEnabled);
            var query = new CMS.DataEngine.QueryParameters(CMS.DataEngine.QueryInfoProvider.GetQueryInfo("RalvaNix.Product.SelectBySite"), parameters, null);
            var dataSet = ConnectionHelper.GetConnection().ExecuteQuery(query);
            if (DataHelper.DataSourceIsEmpty(dataSet))
            {
                return Enumerable.Empty<Product>();
            }

            return mapper.Map<IEnumerable<Product>>(dataSet.Tables[0].Rows);
        }

        private IEnumerable<Product> GetByFiltersInternal(IEnumerable<int> categoryIds, IEnumerable<int> parameterIds, IEnumerable<int> ingredientIds, int siteId, string culture)
        {
            var parameters = new CMS.DataEngine.QueryDataParameters();
            // Each list is sent as XML from GetXmlParameter, or as DBNull when it is null or
            // empty. The cast to object is needed because ?? cannot combine a string with DBNull,
            // e.g. [] for ingredients sends NULL while [4] sends an XML string holding one value
            // element.
            parameters.Add("@CategoryIds", (object)GetXmlParameter(categoryIds) ?? DBNull.Value);
            parameters.Add("@ParameterIds", (object)GetXmlParameter(parameterIds) ?? DBNull.Value);
            parameters.Add("@IngredientIds", (object)GetXmlParameter(ingredientIds) ?? DBNull.Value);
            parameters.Add("@SiteId", siteId);
            parameters.Add("@Culture", culture);
            var query = new CMS.DataEngine.QueryParameters(CMS.DataEngine.QueryInfoProvider.GetQueryInfo("RalvaNix.Product.SelectByFilters"), parameters, null);
            var dataSet = ConnectionHelper.GetConnection().ExecuteQuery(query);
            if (DataHelper.DataSourceIsEmpty(dataSet))
            {
                return Enumerable.Empty<Product>();
            }

            return mapper.Map<IEnumerable<Product>>(dataSet.Tables[0].Rows);
        }

        private IEnumerable<Product> GetLinkedProductsInternal(int siteId, string culture, int productId, string type)
        {
            var parameters = new CMS.DataEngine.QueryDataParameters();
            parameters.Add("@SiteId", siteId);
            parameters.Add("@Culture", culture);
            parameters.Add("@ProductId", productId);
            parameters.Add("@Type", type);
            var query = new CMS.DataEngine.QueryParameters(CMS.DataEngine.QueryInfoProvider.GetQueryInfo("RalvaNix.Product.SelectLinked"), parameters, null);
            var dataSet = ConnectionHelper.GetConnection().ExecuteQuery(query);
            if (DataHelper.DataSourceIsEmpty(dataSet))
            {
                return Enumerable.Empty<Product>();
            }

            return mapper.Map<IEnumerable<Product>>(dataSet.Tables[0].Rows);
        }

        private IEnumerable<Product> GetProductOverviewInternal(
            IEnumerable<int> parameterIds, IEnumerable<string> packaging,
            int siteId, string culture, bool onlyNew, bool onlyMix, IEnumerable<int> typeIDs)
        {
            var parameters = new CMS.DataEngine.QueryDataParameters();
            // The packaging strings go through the same XML helper as the int lists, each string
            // becoming one value element.
            parameters.Add("@Parameters", (object)GetXmlParameter(parameterIds) ?? DBNull.Value);
            parameters.Add("@Packaging", (object)GetXmlParameter(packaging) ?? DBNull.Value);
            parameters.Add("@TypeIds", (object)GetXmlParameter(typeIDs) ?? DBNull.Value);
            parameters.Add("@SiteID", siteId);
            parameters.Add("@Culture", culture);
            // The two flags are passed as booleans directly; they are also part of the cache key,
            // so each flag pair is cached apart.
            parameters.Add("@OnlyNew", onlyNew);
            parameters.Add("@OnlyMix", onlyMix);
            var query = new CMS.DataEngine.QueryParameters(CMS.DataEngine.QueryInfoProvider.GetQueryInfo("RalvaNix.Product.ProductOverview"), parameters, null);
            var dataSet = ConnectionHelper.GetConnection().ExecuteQuery(query);
            if (DataHelper.DataSourceIsEmpty(dataSet))
            {
                return Enumerable.Empty<Product>();
            }

            return mapper.Map<IEnumerable<Product>>(dataSet.Tables[0].Rows);
        }

        private IEnumerable<Product> GetProductListingInternal(int siteId, string culture,
            IEnumerable<int> categoryIds,
            IEnumerable<int> claimIds,
            IEnumerable<int> bakingTechnologyIds,
            IEnumerable<int> brandIds,
            IEnumerable<int> businessTypeIds,
            IEnumerable<int> conceptIds)
        {
            // The WHERE text starts with the site and culture. siteId is an int, and culture goes
            // through SqlHelper.GetSafeQueryString before being quoted, e.g. siteId 2 and en-US
            // give SiteID = 2 AND Culture = 'en-US'.
            var where = new System.Text.StringBuilder(String.Format("SiteID = {0} AND Culture = '{1}'", siteId, SqlHelper.GetSafeQueryString(culture)));
            // Each non-empty list appends one more AND condition and an empty list adds nothing,
            // so an empty filter does not narrow the result. Ids are written into the text as
            // integers joined by commas.
            if (categoryIds.Any())
            {
                where.Append("and exists (select distinct ProductCategoryID from RalvaNix_CategoryProduct cp where p.ProductID = cp.ProductID AND cp.ProductCategoryID IN (" + String.Join(",", categoryIds) + "))");
            }
            if (claimIds.Any())
            {
                where.Append(" and exists (select ProductID from RalvaNix_ProductParameterValue ppv where p.ProductID = ppv.ProductID AND ProductParameterID in (" + String.Join(",", claimIds) + "))");
            }
            if (bakingTechnologyIds.Any())
            {
                where.Append(" and BakingTechnologyID in (" + string.Join(",", bakingTechnologyIds) + ")");
            }
            // Wrapping BrandIDs in pipes on both sides makes LIKE match whole ids only, e.g.
            // BrandIDs "3|12" becomes "|3|12|", which matches %|12|% but not %|1|%. The OR terms
            // are bracketed so they stay inside this one AND.
            if (brandIds.Any())
            {
                where.Append(" and (");
                where.Append(string.Join(" or ", brandIds.Select(x => String.Format("N'|' + BrandIDs + N'|' LIKE N'%|{0}|%'", x))));
                where.Append(")");
            }
            // Business types use the same pipe-wrapped LIKE match on BusinessTypeIDs, one OR term
            // per id.
            if (businessTypeIds.Any())
            {
                where.Append(" and (");
                where.Append(string.Join(" or ", businessTypeIds.Select(x => String.Format("N'|' + BusinessTypeIDs + N'|' LIKE N'%|{0}|%'", x))));
                where.Append(")");
            }
            // A concept matches either the single ConceptID column or the pipe list in ConceptIDs,
            // e.g. [5] gives (ConceptID in (5) or N'|' + ConceptIDs + N'|' LIKE N'%|5|%').
            if (conceptIds.Any())
            {
                where.Append(" and (");
                where.Append("ConceptID in (" + String.Join(",", conceptIds) + ") or ");
                where.Append(string.Join(" or ", conceptIds.Select(x => String.Format("N'|' + ConceptIDs + N'|' LIKE N'%|{0}|%'", x))));
                where.Append(")");
            }

            CMS.DataEngine.QueryDataParameters query_param = new CMS.DataEngine.QueryDataParameters();
            query_param.Add("@SiteID", siteId);
            query_param.Add("@Culture", culture);

            var query_info = CMS.DataEngine.QueryInfoProvider.GetQueryInfo("RalvaNix.Product.ProductListing");
            var query_macros = new CMS.DataEngine.QueryMacros();
            // The built text goes in as the Where macro, while site and culture are also sent as
            // ordinary parameters for the named query.
            query_macros.Where = where.ToString();
            // Sorting by p.[Priority] then pt.Title relies on the aliases p and pt that the
            // listing query declares.
            query_macros.OrderBy = "p.[Priority], pt.Title";
            CMS.DataEngine.QueryParameters query = new CMS.DataEngine.QueryParameters(query_info, query_param, query_macros);
            var dataSet = ConnectionHelper.GetConnection().ExecuteQuery(query);
            if (DataHelper.DataSourceIsEmpty(dataSet))
            {
                return Enumerable.Empty<Product>();
            }

            return mapper.Map<IEnumerable<Product>>(dataSet.Tables[0].Rows);
        }

        /// <summary>
        /// Wraps the items as value elements inside one values element, e.g. [1,2] gives two value
        /// elements holding 1 and 2. Null or empty input returns null, which every caller turns
        /// into DBNull.
        /// </summary>
        private string GetXmlParameter<TValue>(IEnumerable<TValue> values)
        {
            if (values == null || values.Count() == 0)
            {
                return null;
            }

            return new XElement("values",
                values.Select(x => new XElement("value",x))).ToString();
        }
    }
}
