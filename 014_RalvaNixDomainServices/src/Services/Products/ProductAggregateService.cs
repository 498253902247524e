/*
 * Builds ProductAggregate objects that bundle a product with its category levels and grouped
 * parameter values. Each public query gets products from ProductService and passes each one
 * through PrepareProductAggregate. That method asks ProductCategoryService for the product's
 * categories and picks three nested levels from them. It then loads the product's parameter values
 * once and splits them into dimension, baking and claim lists, joining them against each group's
 * parameter definitions. The list queries return lazy sequences, so this per-product work runs
 * only when the caller enumerates them.
 */
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Services.Products
{
    public class ProductAggregateService
    {
        /// <summary>
        /// Levels run from 0 for the root to 3 for a segment; the category tree in
        /// ProductCategoryService also starts at 0 for its root and adds 1 per depth.
        /// </summary>
        public const int RootLevel = 0;
        public const int CategoryLevel = 1;
        public const int SubcategoryLevel = 2;
        public const int SegmentLevel = 3;

        private readonly ProductService productService;
        private readonly ProductCategoryService categoryService;
        private readonly ProductConceptService conceptService;
        private readonly ProductParameterService parameterService;
        private readonly ProductParameterValueService parameterValueService;
        private readonly IResourceProvider resourceProvider;
        private readonly ISiteProvider siteProvider;
        private readonly ISiteCultureProvider cultureProvider;

        public ProductAggregateService(
            ProductService productService, 
            ProductCategoryService categoryService, 
            ProductConceptService conceptService,
            IResourceProvider resourceProvider,
            ProductParameterService parameterService,
            ProductParameterValueService parameterValueService,
            ISiteProvider siteProvider,
            ISiteCultureProvider cultureProvider)
        {
            this.productService = productService;
            this.categoryService = categoryService;
            this.conceptService = conceptService;
            this.resourceProvider = resourceProvider;
            this.parameterService = parameterService;
            this.parameterValueService = parameterValueService;
            this.siteProvider = siteProvider;
            this.cultureProvider = cultureProvider;
        }

        /// <summary>
        /// Returns null when no product has the code; otherwise the one product is expanded at
        /// once.
        /// </summary>
        public ProductAggregate GetProductByCode(int siteId, string culture, string code)
        {
            var product = productService.GetProductByCode(siteId, culture, code);
            if(product == null)
            {
                return null;
            }
            return PrepareProductAggregate(product, siteId, culture);
        }

        /// <summary>
        /// Select is deferred, so enumerating the result twice repeats the category and parameter
        /// lookups for every product.
        /// </summary>
        public IEnumerable<ProductAggregate> GetProducts(int siteId, string culture)
        {
            return productService.GetAllProducts(siteId, culture, true)
                .Select(x => PrepareProductAggregate(x, siteId, culture));
        }

        public IEnumerable<ProductAggregate> GetProductListing(int siteId, string culture, IEnumerable<int> categoryIds, IEnumerable<int> claimIds,
            IEnumerable<int> bakingTechnologyIds, IEnumerable<int> brandIds, IEnumerable<int> businessTypeIds, IEnumerable<int> conceptIds)
        {
            return productService.GetProductListing(siteId, culture, categoryIds, claimIds, bakingTechnologyIds, brandIds, businessTypeIds, conceptIds)
                .Select(x => PrepareProductAggregate(x, siteId, culture));
        }

        /// <summary>
        /// No site id is passed in; the site comes from siteProvider.GetCurrentSiteId(), read
        /// inside the lambda, so once per product at enumeration time.
        /// </summary>
        public IEnumerable<ProductAggregate> GetRelatedProducts(int pageId, string culture, System.Guid group)
        {
            return productService.GetRelatedProducts(pageId, culture, group).Select(x => PrepareProductAggregate(x, siteProvider.GetCurrentSiteId(), culture));
        }

        public IEnumerable<ProductAggregate> GetLinkedProducts(int siteId, string culture, int productId, string type)
        {
            return productService.GetLinkedProducts(siteId, culture, productId, type).Select(x => PrepareProductAggregate(x, siteId, culture));
        }

        private ProductAggregate PrepareProductAggregate(Product product, int siteId, string culture)
        {
            Jalvetix.Common.Utils.Guard.Null(() => product);

            // Levels are found by following parent ids: Category is the first row with ParentId 0,
            // Subcategory the first whose parent is that category, and Segment the first whose
            // parent is the subcategory. For example, rows {Id 5, Parent 0}, {Id 9, Parent 5} and
            // {Id 12, Parent 9} give 5, 9 and 12. When several rows share a parent, only the first
            // in repository order is used.
            var categories = categoryService.GetProductCategoriesByProductId(product.Id, siteId, culture);
            var category = categories?.FirstOrDefault(x => x.ParentId == 0);
            var subcategory = categories?.FirstOrDefault(x => x.ParentId == category?.Id);
            var segment = categories?.FirstOrDefault(x => x.ParentId == subcategory?.Id);

            var dimensionGroupName = ProductParameterGroupNames.Dimensions;
            var bakingGroupName = ProductParameterGroupNames.Baking;
            var claimGroupName = ProductParameterGroupNames.Claims;

            // Values are fetched once and reused for all three groups.
            var productParameterValues = parameterValueService.GetProductParameterValues(product.Id);

            return new ProductAggregate
            {
                Product = product,
                Dimensions = GetProductParameters(productParameterValues, dimensionGroupName),
                Baking = GetProductParameters(productParameterValues, bakingGroupName),
                Claims = GetProductParameters(productParameterValues, claimGroupName),

                Category = category,
                Subcategory = subcategory,
                Segment = segment
            };
        }

        /// <summary>
        /// This is an inner join of the group's parameter definitions with the product's values on
        /// parameter id. A parameter with no value for this product is left out, and a parameter
        /// with two values gives two pairs. Pairs follow the order of the group's parameters.
        /// </summary>
        private List<KeyValuePair<ProductParameter, ProductParameterValue>> GetProductParameters(IEnumerable<ProductParameterValue> values, string groupName)
        {
            return parameterService.GetProductParametersByGroup(groupName)
                .Join(
                    values,
                    parameter => parameter.Id,
                    value => value.ProductParameterId,
                    (parameter, value) => new KeyValuePair<ProductParameter, ProductParameterValue>(parameter, value))
                .ToList();
        }
    }
}
