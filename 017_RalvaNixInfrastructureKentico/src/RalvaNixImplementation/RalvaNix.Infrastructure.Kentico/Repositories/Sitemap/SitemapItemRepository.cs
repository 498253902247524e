/*
 * Produces sitemap entries from three sources. Product categories and products come from the
 * domain services. General pages come as rows from the Proc_RalvaNix_Sitemap stored procedure.
 * Each method converts its source to SitemapItem through the mapper, so the mapper needs a map for
 * each source type. The class keeps no state between calls.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.Helpers;
using RalvaNix.Domain.Abstractions.Repositories.Sitemap;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Services.Products;
using RalvaNix.Domain.Sitemap;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Sitemap
{
    public class SitemapItemRepository : ISitemapItemRepository
    {
        private readonly ProductService productService;
        private readonly ProductCategoryService productCategoryService;
        private readonly IMapper mapper;

        public SitemapItemRepository(
            ProductService productService,
            ProductCategoryService productCategoryService,
            IMapper mapper
        )
        {
            this.productService = productService ?? throw new ArgumentNullException(nameof(productService));
            this.productCategoryService = productCategoryService ?? throw new ArgumentNullException(nameof(productCategoryService));
            this.mapper = mapper;
        }

        /// <summary>
        /// Categories whose Culture is null or empty are dropped before mapping, so only entries
        /// with a culture reach the sitemap.
        /// </summary>
        public IEnumerable<SitemapItem> GetProductCategorySitemapItems(int siteId, string culture)
        {
            var productCategories = productCategoryService
                .GetProductCategories(siteId, culture)
                .Where(x => !string.IsNullOrEmpty(x.Culture));

            return mapper.Map<IEnumerable<SitemapItem>>(productCategories);
        }

        /// <summary>
        /// Products follow the same rule: any product with an empty Culture is left out before
        /// mapping.
        /// </summary>
        public IEnumerable<SitemapItem> GetProductSitemapItems(int siteId, string culture)
        {
            var products = productService.GetAllProducts(siteId, culture, true)
                .Where(x => !string.IsNullOrEmpty(x.Culture));

            return mapper.Map<IEnumerable<SitemapItem>>(products);
        }

        public IEnumerable<SitemapItem> GetSitemapItems(int siteId, string culture, string[] classNames)
        {
            var parameters = new QueryDataParameters
            {
                {"@SiteID", siteId},
                {"@Culture", culture},
                {"@ClassNames", GetXmlParameter(classNames) ?? (object)DBNull.Value}
            };

            var queryParameters = new QueryParameters("Proc_RalvaNix_Sitemap", parameters, QueryTypeEnum.StoredProcedure, false);
            var result = ConnectionHelper.GetConnection().ExecuteQuery(queryParameters);

            // A null result or one with no rows returns an empty sequence instead of reaching
            // Tables[0].
            if (DataHelper.DataSourceIsEmpty(result))
            {
                return Enumerable.Empty<SitemapItem>();
            }

            // Only the first table of the result is mapped; each DataRow becomes one SitemapItem.
            return mapper.Map<IEnumerable<SitemapItem>>(result.Tables[0].Rows);
        }

        /// <summary>
        /// Turns the values into an XML list for the stored procedure. For example, {"a","b"} gives
        /// a values element with two value children holding "a" and "b". Null or empty input gives
        /// null, not an empty element.
        /// </summary>
        private string GetXmlParameter<TValue>(IEnumerable<TValue> values)
        {
            if (values == null || values.Count() == 0)
            {
                return null;
            }

            return new XElement("values", values.Select(x => new XElement("value", x))).ToString();
        }
    }
}
