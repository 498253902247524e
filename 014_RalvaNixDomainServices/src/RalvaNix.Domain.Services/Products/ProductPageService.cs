/*
 * Builds the list of product page entries by joining each product to its subcategory and that
 * subcategory's category through parent node ids, then adding segment, baking technology, concept
 * and filter labels. Images are matched in a second pass by searching media keys for the product
 * code, and a configured placeholder guid is used when none matches. GetFilters reads flag
 * properties by reflection and turns each marked flag into a localized resource string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Services.Products
{
    public class ProductPageService
    {
        private readonly IProductProvider productProvider;
        private readonly IMediaLibraryProvider mediaProvider;
        private readonly IResourceProvider resourceProvider;
        private readonly IUrlProvider urlProvider;

        public ProductPageService(IProductProvider productProvider, IMediaLibraryProvider mediaProvider, IResourceProvider resourceProvider, IUrlProvider urlProvider)
        {
            // A null provider fails here, at construction, rather than on the first call.
            this.productProvider = productProvider ?? throw new ArgumentNullException();
            this.mediaProvider = mediaProvider ?? throw new ArgumentNullException();
            this.resourceProvider = resourceProvider ?? throw new ArgumentNullException();
            this.urlProvider = urlProvider ?? throw new ArgumentNullException();
        }

        public List<ProductPageInfo> GetAllProducts()
        {
            IDictionary<int, CategoryPage> categories = productProvider.GetCategories();
            IEnumerable<(SubcategoryPage subcategory, KeyValuePair<int, CategoryPage> category)> subcategories = productProvider.GetSubcategories().Select(x => (x.Value, categories.FirstOrDefault(y => y.Key == x.Value.NodeParentId)));
            // A product with no matching subcategory gets a default tuple, so both its subcategory
            // and its category are null.
            IEnumerable<(ProductPage product, (SubcategoryPage subcategory, KeyValuePair<int, CategoryPage> category) subcategory)> pageProducts = productProvider.GetProducts().Select(x => (x.Value, subcategories.FirstOrDefault(y => y.subcategory.NodeId == x.Value.NodeParentId)));
            IDictionary<string, Guid> images = mediaProvider.GetProductImages();
            IDictionary<Guid, SegmentPage> segments = productProvider.GetProductSegments();
            IDictionary<Guid, string> technologies = productProvider.GetProductTechnologies();

            // The null-conditional reads below let products with missing parents still appear,
            // with a null category or subcategory title.
            List<ProductPageInfo> products = pageProducts.Select(x => new ProductPageInfo()
            {
                Product = x.product,
                Category = x.subcategory.category.Value?.PageTitle,
                SubCategory = x.subcategory.subcategory?.PageTitle,
                Segment = segments.FirstOrDefault(y => y.Key == x.product.ProductSegment).Value?.SegmentName ?? string.Empty,
                Technology = technologies.FirstOrDefault(y => y.Key == x.product.ProductBakingTechnology).Value ?? string.Empty,
                Filters = GetFilters(x.product),
                Concepts = (x.subcategory.subcategory?.Concept?.ConceptName != null) ? new[] { x.subcategory.subcategory.Concept?.ConceptName } : new string[0]
            }).ToList();

            foreach (var product in products)
            {
                string productId = product.Product.ProductCode.ToString();
                // The match is by substring, so code 12 also matches a key such as "A123"; the
                // first match found wins. A null images dictionary also falls through to
                // Guid.Empty.
                Guid imageGuid = images?.FirstOrDefault(y => y.Key.Contains(productId)).Value ?? Guid.Empty;

                if (imageGuid == Guid.Empty)
                {
                    // The setting must parse as a guid, or the constructor throws.
                    imageGuid = new Guid(resourceProvider.GetSettingsKey("zalrenex_productImagePlaceholder"));
                }

                product.Image = new ProductPageImage
                {
                    ImageGuid = imageGuid,
                    ImageName = productId
                };
            }

            return products;
        }

        private string[] GetFilters(ProductPage product)
        {
            Dictionary<string, string> filters = new Dictionary<string, string>
            {
                { nameof(product.ProductSourdough), "zalrenex.ProductFilters_SOURDOUGH" },
                { nameof(product.ProductStoneBaked), "zalrenex.ProductFilters_STONE-BAKED" },
                { nameof(product.ProductFibers), "zalrenex.ProductFilters_FIBERS" },
                { nameof(product.ProductOrganic), "zalrenex.ProductFilters_ORGANIC" },
                { nameof(product.ProductForVegetarian), "zalrenex.ProductFilters_VEGETARIAN" },
                { nameof(product.ProductForVegan), "zalrenex.ProductFilters_VEGAN" },
                { nameof(product.ProductGlutenFree), "zalrenex.ProductFilters_GLUTEN-FREE" },
                { nameof(product.ProductLactoseFree), "zalrenex.ProductFilters_LACTOSE-FREE" },
            };

            List<string> productFilters = new List<string>();

            foreach (KeyValuePair<string, string> filter in filters)
            {
                // The flag is read by property name, and the comparison is case-insensitive, so
                // "X" also counts as set; a null property value never matches.
                string value = product.GetType().GetProperty(filter.Key).GetValue(product, null)?.ToString().ToLower();

                if (value == "x")
                {
                    productFilters.Add(resourceProvider.GetResourceString(filter.Value));
                }
            }

            return productFilters.ToArray();
        }
    }
}
