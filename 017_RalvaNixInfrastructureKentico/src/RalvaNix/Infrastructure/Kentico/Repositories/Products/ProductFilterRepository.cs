/*
 * Builds the list of product filters for a site and culture, optionally narrowed by chosen
 * category, parameter and ingredient ids. GetFilters caches the combined result under a key made
 * from the id lists, site and culture, and returns a deep copy of it. On a miss, two stored
 * procedures are called with the same inputs, one for parameter filters and one for ingredient
 * filters. Their rows are mapped with the filter type and the selected ids passed to the mapping
 * through context items. Id lists reach the database as small XML documents, or as DBNull when
 * they are empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;

using AutoMapper;
using CMS.DataEngine;
using CMS.Helpers;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    public class ProductFilterRepository : IProductFilterRepository
    {
        /// <summary>
        /// Context item keys set on each filter mapping below. They are public so that a mapping
        /// which reads those items can use the same names.
        /// </summary>
        public const string FilterTypeItemKey = "FilterType";
        public const string SelectedIdsItemKey = "SelectedIds";

        private readonly IMapper mapper;
        private readonly int cacheMinutes;
        private readonly string className;

        public ProductFilterRepository(IMapper mapper)
        {
            this.mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

            this.cacheMinutes = CacheHelper.CacheMinutes();
            // Used only as part of the cache key.
            this.className = "product.filter";
        }

        public IList<ProductFilter> GetFilters(int siteId, string culture)
        {
            // Passing empty sequences gives key parts such as categories() and sends DBNull for
            // all three id parameters.
            return this.GetFilters(Enumerable.Empty<int>(), Enumerable.Empty<int>(), Enumerable.Empty<int>(), siteId, culture);
        }

        public IList<ProductFilter> GetFilters(IEnumerable<int> categoryIds, IEnumerable<int> parameterIds, IEnumerable<int> ingredientIds, int siteId, string culture)
        {
            // Ids are joined in the order given, so {3, 7} makes categories(3;7) while {7, 3}
            // makes a separate entry. A null list is keyed the same way as an empty one.
            var keys = new string[]
            {
                    "RepCache_" + nameof(this.GetFilters),
                    this.className,
                    "categories(" + string.Join(";", categoryIds ?? Enumerable.Empty<int>()) + ")",
                    "parameters(" + string.Join(";", parameterIds ?? Enumerable.Empty<int>()) + ")",
                    "ingredients(" + string.Join(";", ingredientIds ?? Enumerable.Empty<int>()) + ")",
                    siteId.ToString(),
                    culture
            };

            // No cache dependency is set, so an entry lasts for the configured minutes whatever
            // changes in the data.
            var cs = new CacheSettings(this.cacheMinutes, keys);

            var data = CacheHelper.Cache(() => this.GetFiltersInternal(categoryIds, parameterIds, ingredientIds, siteId, culture), cs);

            if (data == null)
            {
                return null;
            }

            return data.DeepClone();
        }

        private IList<ProductFilter> GetFiltersInternal(IEnumerable<int> categoryIds, IEnumerable<int> paramaterIds, IEnumerable<int> ingredientIds, int siteId, string culture)
        {
            var parameters = this.GetParameterFilters(categoryIds, paramaterIds, ingredientIds, siteId, culture);
            var ingredients = this.GetIngredientFilters(categoryIds, paramaterIds, ingredientIds, siteId, culture);

            // Parameter filters come first in the list, then ingredient filters.
            var data = new List<ProductFilter>();
            data.AddRange(parameters);
            data.AddRange(ingredients);

            return data;
        }

        private IEnumerable<ProductFilter> GetParameterFilters(IEnumerable<int> categoryIds, IEnumerable<int> paramaterIds, IEnumerable<int> ingredientIds, int siteId, string culture)
        {
            var parameters = new QueryDataParameters();

            parameters.Add($"@CategoryIds", (object)this.GetXmlParameter(categoryIds) ?? DBNull.Value);
            parameters.Add($"@ParameterIds", (object)this.GetXmlParameter(paramaterIds) ?? DBNull.Value);
            parameters.Add($"@IngredientIds", (object)this.GetXmlParameter(ingredientIds) ?? DBNull.Value);

            parameters.Add("@SiteId", siteId);
            parameters.Add("@Culture", culture);

            var query = new QueryParameters("Proc_RalvaNix_ProductParameter_SelectFilterAll", parameters, QueryTypeEnum.StoredProcedure);
            var ds = ConnectionHelper.GetConnection().ExecuteQuery(query);

            if (DataHelper.DataSourceIsEmpty(ds))
            {
                return Enumerable.Empty<ProductFilter>();
            }

            // The selected ids passed here are the parameter ids, and in the ingredient method
            // they are the ingredient ids, matching the filter type set beside them.
            return this.mapper.Map<IEnumerable<ProductFilter>>(ds.Tables[0].Rows, opts =>
            {
                opts.Items[FilterTypeItemKey] = FilterTypeEnum.Parameter;
                opts.Items[SelectedIdsItemKey] = paramaterIds;
            });
        }

        private IEnumerable<ProductFilter> GetIngredientFilters(IEnumerable<int> categoryIds, IEnumerable<int> paramaterIds, IEnumerable<int> ingredientIds, int siteId, string culture)
        {
            var parameters = new QueryDataParameters();

            parameters.Add($"@CategoryIds", (object)this.GetXmlParameter(categoryIds) ?? DBNull.Value);
            parameters.Add($"@ParameterIds", (object)this.GetXmlParameter(paramaterIds) ?? DBNull.Value);
            parameters.Add($"@IngredientIds", (object)this.GetXmlParameter(ingredientIds) ?? DBNull.Value);

            parameters.Add("@SiteId", siteId);
            parameters.Add("@Culture", culture);

            var query = new QueryParameters("Proc_RalvaNix_ProductIngredient_SelectFilterAll", parameters, QueryTypeEnum.StoredProcedure);
            var ds = ConnectionHelper.GetConnection().ExecuteQuery(query);

            if (DataHelper.DataSourceIsEmpty(ds))
            {
                return Enumerable.Empty<ProductFilter>();
            }

            return this.mapper.Map<IEnumerable<ProductFilter>>(ds.Tables[0].Rows, opts =>
            {
                opts.Items[FilterTypeItemKey] = FilterTypeEnum.Ingredient;
                opts.Items[SelectedIdsItemKey] = ingredientIds;
            });
        }

        /// <summary>
        /// Returns null for a null or empty sequence, and the callers turn that null into DBNull.
        /// Otherwise {3, 7} becomes a values element holding &lt;value&gt;3&lt;/value&gt; and
        /// &lt;value&gt;7&lt;/value&gt;. The sequence is enumerated twice, once by Count and once
        /// by Select.
        /// </summary>
        private string GetXmlParameter<TValue>(IEnumerable<TValue> values)
        {
            if (values == null || values.Count() == 0)
            {
                return null;
            }

            return new XElement("values", values.Select((x) => new XElement("value", x))).ToString();
        }
    }
}
