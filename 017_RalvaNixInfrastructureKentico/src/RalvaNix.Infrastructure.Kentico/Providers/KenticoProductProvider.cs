/*
 * Reads the product catalogue from Kentico. Category, subcategory and product pages come from the
 * content tree and are keyed by NodeID, so callers can link them to their parents through
 * NodeParentId. Segments, baking technologies and concepts come from custom tables and are keyed
 * by ItemGUID. Their text is read from a per-culture column picked by the current culture, and
 * each of these methods returns null when its table class is not registered. Subcategories join
 * against concepts, which are loaded first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using CMS.DataEngine;
using RalvaNix.Domain.Abstractions;
using RalvaNix.Domain.Products;
using CMS.Localization;
using CMS.CustomTables;
using CMS.DocumentEngine;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    /// <summary>
    /// KenticoProductProvider.
    /// </summary>
    public class KenticoProductProvider : IProductProvider
    {
        /// <summary>
        /// Used only by GetProducts to turn each product node into a ProductPage.
        /// </summary>
        private readonly IMapper mapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="KenticoProductProvider"/> class.
        /// </summary>
        /// <param name="mapper">The mapper.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public KenticoProductProvider(IMapper mapper)
        {
            // Fails at construction rather than on the first GetProducts call; the exception
            // carries no parameter name.
            this.mapper = mapper ?? throw new ArgumentNullException();
        }

        /// <summary>
        /// Gets the product categories.
        /// </summary>
        /// <returns></returns>
        public IDictionary<int, CategoryPage> GetCategories()
        {
            // ToDictionary throws if two nodes yield the same NodeID, and a node with no PageTitle
            // gets an empty string.
            return new TreeProvider()
                .SelectNodes()
                .Type("Zalrenex.ProductsCategory")
                .ToDictionary(x => x.NodeID, x => new CategoryPage
                {
                    NodeId = x.NodeID,
                    PageTitle = x.GetStringValue("PageTitle", string.Empty),
                    NodeParentId = x.NodeParentID
                });
        }

        /// <summary>
        /// Gets the product subcategories.
        /// </summary>
        /// <returns></returns>
        public IDictionary<int, SubcategoryPage> GetSubcategories()
        {
            // Loaded once before the query, so every subcategory reuses one lookup instead of
            // querying the custom table per node.
            var concepts = GetConcepts();

            // "Concept" must stay in the Columns list because its GUID is matched against the
            // concept keys. A GUID with no matching concept leaves Concept null, because
            // FirstOrDefault then returns a default pair whose Value is null.
            return new TreeProvider()
                .SelectNodes()
                .Type("Zalrenex.ProductsSubcategory")
                .Columns("NodeID", "NodeParentID", "PageTitle", "Concept")
                .ToDictionary(x => x.NodeID, x => new SubcategoryPage
                {
                    NodeId = x.NodeID,
                    PageTitle = x.GetStringValue("PageTitle", string.Empty),
                    NodeParentId = x.NodeParentID,
                    Concept = concepts.FirstOrDefault(concept => concept.Key == x.GetGuidValue("Concept", Guid.Empty)).Value
                });
        }

        /// <summary>
        /// Gets the products.
        /// </summary>
        /// <returns></returns>
        public IDictionary<int, ProductPage> GetProducts()
        {
            // Only the listed columns are fetched, so any field the ProductPage mapping reads has
            // to be named here; nodes are fetched in NodeOrder.
            return new TreeProvider()
                .SelectNodes()
                .Type("Zalrenex.Product")
                .OrderBy("NodeOrder")
                .Columns(
                    "ProductSourdough",
                    "ProductStoneBaked",
                    "ProductFibers",
                    "ProductOrganic",
                    "ProductForVegetarian",
                    "ProductForVegan",
                    "ProductGlutenFree",
                    "ProductLactoseFree",
                    "PageTitle",
                    "ProductCode",
                    "ProductOneliner",
                    "NodeAliasPath",
                    "ProductSegment",
                    "ProductBakingTechnology",
                    "NodeID",
                    "NodeParentID",
                    "DocumentUrlPath")
                .ToDictionary(
                    x => x.NodeID,
                    y => mapper.Map<ProductPage>(y));

        }

        /// <summary>
        /// Gets the product segments.
        /// </summary>
        /// <returns></returns>
        public IDictionary<Guid, SegmentPage> GetProductSegments()
        {
            // The class name is checked first, so a site without this custom table class gets null
            // and no items query is run.
            var className = "zalrenex.ProductsSegments";
            // Column names use underscores, so culture "en-US" selects the column
            // "segmentValue_en_US"; a row with no value there gets an empty name.
            var cultureCode = LocalizationContext.CurrentCulture.CultureCode.Replace("-", "_");
            var customTable = DataClassInfoProvider.GetDataClassInfo(className);

            if (customTable == null)
                return null;

            // Rows with no ItemGUID all map to Guid.Empty, and ToDictionary throws on the second
            // such key.
            return CustomTableItemProvider.GetItems(className)
                .ToDictionary(
                    x => x.GetGuidValue("ItemGUID", Guid.Empty),
                    y => new SegmentPage
                    {
                        SegmentName = y.GetStringValue("segmentValue_" + cultureCode, string.Empty),
                    }
                );
        }

        /// <summary>
        /// Gets the product technologies.
        /// </summary>
        /// <returns></returns>
        public IDictionary<Guid, string> GetProductTechnologies()
        {
            var className = "zalrenex.ProductsBakingTechnologies";
            // Same pattern as GetProductSegments, but each GUID maps straight to the localized
            // name read from "technologyValue_" plus the culture code.
            var cultureCode = LocalizationContext.CurrentCulture.CultureCode.Replace("-", "_");
            var customTable = DataClassInfoProvider.GetDataClassInfo(className);

            if (customTable != null)
                return CustomTableItemProvider.GetItems(className)
                    .ToDictionary(
                        x => x.GetGuidValue("ItemGUID", Guid.Empty),
                        y => y.GetStringValue("technologyValue_" + cultureCode, string.Empty)
                    );
            else
                return null;
        }

        /// <summary>
        /// Get the product concept
        /// </summary>
        /// <returns></returns>
        private IDictionary<Guid, ConceptPage> GetConcepts()
        {
            var className = "zalrenex.ProductsConcepts";
            // Names come from "ConceptValue_" plus the culture code; GetSubcategories depends on
            // this lookup.
            var cultureCode = LocalizationContext.CurrentCulture.CultureCode.Replace("-", "_");
            var customTable = DataClassInfoProvider.GetDataClassInfo(className);

            if (customTable != null)
                return CustomTableItemProvider.GetItems(className)
                    .ToDictionary(
                        x => x.GetGuidValue("ItemGUID", Guid.Empty),
                        y => new ConceptPage
                        {
                            ConceptName = y.GetStringValue("ConceptValue_" + cultureCode, string.Empty)
                        }
                    );
            else
                return null;
        }
    }
}
