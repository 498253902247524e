using System;
using System.Collections.Generic;
using System.Linq;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.BakerySolutions.CodeBooks;
using RalvaNix.Domain.Abstractions.Providers.Search;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.BakerySolutions.CodeBooks;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Search;
using RalvaNix.Domain.Services.Compare;

namespace RalvaNix.Domain.Services.Products
{
    /// <summary>
    /// Loads products and decorates them with localized texts and codebook lookups. Texts and
    /// codebooks are cached per instance, so a long-lived instance keeps serving its first
    /// snapshot.
    /// </summary>
    public class ProductService
    {
        #region Private readonly properties

        private readonly IProductRepository productRepository;

        private readonly IProductTextRepository productTextRepository;

        private readonly IRelatedProductRepository relatedProductRepository;

        private readonly IProductVariantRepository variantRepository;

        private readonly IBakingTechnologyRepository bakingTechnologyRepository;

        private readonly IProductConceptRepository conceptRepository;

        private readonly IBrandCodebookItemRepository brandCodebookItemRepository;

        private readonly IProductMomentRepository momentRepository;

        private readonly ISearchProvider searchProvider;

        private readonly Dictionary<string, ProductText> productTexts;

        private readonly IProductTypeRepository productTypeRepository;

        #endregion

        #region Private properties

        private Dictionary<int, ProductConcept> concepts;

        private Dictionary<int, ProductMoment> moments;

        private Dictionary<int, BrandCodebookItem> brandCodebookItems;

        #endregion

        #region Constructor

        public ProductService(IProductRepository productRepository, IProductTextRepository productTextRepository, IRelatedProductRepository relatedProductRepository, IProductVariantRepository variantRepository, IBakingTechnologyRepository bakingTechnologyRepository, IProductConceptRepository conceptRepository, IBrandCodebookItemRepository brandCodebookItemRepository, IProductMomentRepository momentRepository, ISearchProvider searchProvider, IProductTypeRepository productTypeRepository)
        {
            this.productRepository = productRepository;
            this.productTextRepository = productTextRepository;
            this.relatedProductRepository = relatedProductRepository;
            this.variantRepository = variantRepository;
            this.bakingTechnologyRepository = bakingTechnologyRepository;
            this.conceptRepository = conceptRepository;
            this.brandCodebookItemRepository = brandCodebookItemRepository;
            this.momentRepository = momentRepository;
            this.searchProvider = searchProvider;
            // The whole product text table is read once here, so productTextRepository must
            // already be assigned above. Later edits made outside this instance are not seen,
            // apart from saves made through CreateOrUpdate.
            this.productTexts = this.GetProductTextsAsDictionary();
            this.productTypeRepository = productTypeRepository;
        }

        #endregion

        #region Public properties

        public Dictionary<int, ProductConcept> Concepts
        {
            get
            {
                // Loaded on first access and kept for the life of this instance. ToDictionary
                // throws if two concepts share an Id.
                if (this.concepts == null)
                {
                    this.concepts = this.conceptRepository.GetAll().ToDictionary(x => x.Id, y => y);
                }

                return this.concepts;
            }
        }

        public Dictionary<int, ProductMoment> Moments
        {
            get
            {
                // Loaded on first access and kept for this instance. ToDictionary throws on a
                // duplicate Id.
                if (this.moments == null)
                {
                    this.moments = this.momentRepository.GetAll().ToDictionary(x => x.Id, y => y);
                }

                return this.moments;
            }
        }

        public Dictionary<int, BrandCodebookItem> BrandCodebookItems
        {
            get
            {
                // Loaded on first access and kept for this instance. ToDictionary throws on a
                // duplicate Id.
                if (this.brandCodebookItems == null)
                {
                    this.brandCodebookItems = this.brandCodebookItemRepository.GetAll().ToDictionary(x => x.Id, y => y);
                }

                return this.brandCodebookItems;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets product by id.
        /// </summary>
        /// <param name="productId">The product id.</param>
        /// <returns>Found product. Otherwise null.</returns>
        public Product GetProductById(int productId)
        {
            return this.GetProductById(productId, null);
        }

        /// <summary>
        /// Gets product by id.
        /// </summary>
        /// <param name="productId">The product id.</param>
        /// <returns>Found product. Otherwise null.</returns>
        public Product GetProductById(int productId, string culture)
        {
            var product = this.productRepository.Get(productId);

            // Texts are applied before lookups; FillProduct does not read the text fields.
            // GetProductByCode skips this step and relies on the repository lookup by culture.
            this.FillText(product, culture);
            this.FillProduct(product);

            return product;
        }

        /// <summary>
        /// Gets product by code.
        /// </summary>
        /// <param name="siteId">The site id.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="code">The product code.</param>
        /// <returns>Product. Otherwise null.</returns>
        public Product GetProductByCode(int siteId, string culture, string code)
        {
            var product = this.productRepository.GetByCode(siteId, culture, code);

            this.FillProduct(product);

            return product;
        }

        /// <summary>
        /// Gets product variants by code.
        /// </summary>
        /// <param name="code">The product code.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>Products. Otherwise empty.</returns>
        public IEnumerable<Product> GetProductVariants(string code, string culture)
        {
            // Returns the product whose code matches and every product naming that code as its
            // parent.
            var products = this.productRepository
                                .GetAll(x => x.Code == code || x.ParentCode == code)
                                .ToList();

            foreach (var product in products)
            {
                this.FillText(product, culture);
                this.FillProduct(product);
            }

            return products;
        }

        /// <summary>
        /// Gets all products by site.
        /// </summary>
        /// <param name="siteId">The site id.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="onlyEnabled">The only enabled.</param>
        /// <returns>The products. Otherwise empty.</returns>
        public IEnumerable<Product> GetAllProducts(int siteId, string culture, bool onlyEnabled)
        {
            var products = this.productRepository
                                .GetBySite(siteId, culture, onlyEnabled)
                                .ToList();

            foreach (var product in products)
            {
                this.FillProduct(product);
            }

            return products;
        }

        public IEnumerable<Product> GetProducts(
            IEnumerable<int> categoryIds,
            IEnumerable<int> parameterIds, 
            IEnumerable<int> ingredientIds, 
            int siteId, 
            string culture)
        {
            var products = this.productRepository.GetByFilters(categoryIds, parameterIds, ingredientIds, siteId, culture);

            foreach (var product in products)
            {
                this.FillProduct(product);
            }

            return products;
        }

        /// <summary>
        /// Gets the product listing with applied filters.
        /// </summary>
        /// <param name="siteId">The site id.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="categoryIds">The category ids.</param>
        /// <param name="claimIds">The claim ids.</param>
        /// <param name="bakingTechnologyIds">The baking technology ids.</param>
        /// <param name="brandIds">The brand ids.</param>
        /// <returns>The products.</returns>
        public IEnumerable<Product> GetProductListing(int siteId, string culture, IEnumerable<int> categoryIds,IEnumerable<int> claimIds, IEnumerable<int> bakingTechnologyIds, IEnumerable<int> brandIds, IEnumerable<int> businessTypeIds, IEnumerable<int> conceptIds)
        {
            var products = this.productRepository.GetProductListing(siteId, culture, categoryIds, claimIds, bakingTechnologyIds, brandIds, businessTypeIds, conceptIds);

            foreach (var product in products)
            {
                this.FillProduct(product);
            }

            return products;
        }

        /// <summary>
        /// Gets products related to topic page.
        /// </summary>
        /// <param name="pageId">The page id.</param>
        /// <param name="culture">The page culture.</param>
        /// <returns>Products. Otherwise empty.</returns>
        public IEnumerable<Product> GetRelatedProducts(int pageId, string culture)
        {
            // Guid.Empty selects only links stored with an empty group, not links of every group.
            return this.GetRelatedProducts(pageId, culture, Guid.Empty);
        }

        /// <summary>
        /// Gets products related to topic page.
        /// </summary>
        /// <param name="pageId">The page id.</param>
        /// <param name="culture">The page culture.</param>
        /// <param name="group">(Optional) The group.</param>
        /// <returns>Products. Otherwise empty.</returns>
        public IEnumerable<Product> GetRelatedProducts(int pageId, string culture, Guid group)
        {
            // Links are sorted by Order before each product is loaded with its own repository
            // call. Missing or disabled products are dropped afterwards, so the result can be
            // shorter than the link list.
            var products = this.relatedProductRepository
                                .GetAll(x => x.PageId == pageId && x.Group == group)
                                .OrderBy(x => x.Order)
                                .Select(x => this.productRepository.Get(x.ProductId))
                                .Where(x => x != null && x.IsEnabled)
                                .ToList();

            foreach (var product in products)
            {
                this.FillText(product, culture);
                this.FillProduct(product);
            }

            return products;
        }

        /// <summary>
        /// Gets the linked products based on the given product type.
        /// It can be Complete Product, Related Products, Making Suggestions.
        /// </summary>
        /// <param name="siteId">The site id.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="productId">The product id.</param>
        /// <param name="type">The product type.</param>
        /// <returns>The list of products.</returns>
        public IEnumerable<Product> GetLinkedProducts(int siteId, string culture, int productId, string type)
        {
            var products = this.productRepository.GetLinkedProducts(siteId, culture, productId, type).ToList();

            foreach (var product in products)
            {
                this.FillProduct(product);
            }

            return products;
        }

        /// <summary>
        /// Gets the product overview.
        /// </summary>
        /// <param name="parameterIds">The parameter ids.</param>
        /// <param name="packaging">The packaging to group by.</param>
        /// <param name="siteId"></param>
        /// <param name="culture"></param>
        /// <param name="onlyNew"></param>
        /// <returns>The list of products with formed variants.</returns>
        public List<Product> GetProductOverview(IEnumerable<int> parameterIds, IEnumerable<string> packaging, int siteId, string culture, bool onlyNew, bool onlyMix, IEnumerable<int> typeIds)
        {
            // Products are returned exactly as the repository builds them, without text or lookup
            // filling.
            return this.productRepository.GetProductOverview(parameterIds, packaging, siteId, culture, onlyNew, onlyMix, typeIds).ToList();
        }

        /// <summary>
        /// Creates or updates the product.
        /// </summary>
        /// <param name="product">The product.</param>
        /// <returns>Updated or created product.</returns>
        public Product CreateOrUpdate(Product product)
        {
            Guard.Null(() => product);

            ProductText productText = null;
            // A text row is only written when the product carries a culture. Without one, Title
            // and Description are saved on the product alone and the cached texts stay untouched.
            if (!string.IsNullOrWhiteSpace(product.Culture))
            {
                // The lookup uses the id from before the save. For a new product it may find
                // nothing and start a fresh text, whose ProductId is set from the saved product
                // below.
                productText = this.GetProductText(product.Id, product.Culture) ?? new ProductText();
                productText.Title = product.Title;
                productText.Description = product.Description;
                productText.Culture = product.Culture;
            }

            // The repository's returned instance replaces the argument, so the caller must use the
            // return value to see the assigned id.
            product = this.productRepository.CreateOrUpdate(product);

            if (productText != null)
            {
                productText.ProductId = product.Id;
                productText = this.productTextRepository.CreateOrUpdate(productText);
                // Keeps the cached texts in step with the store. The key must match the format
                // built in GetProductText and GetProductTextsAsDictionary: the lower-cased
                // culture, an underscore, then the id, e.g. culture "en-US" and product 42 give
                // "en-us_42".
                this.productTexts[$"{productText.Culture.ToLower()}_{productText.ProductId}"] = productText;
            }

            return product;
        }

        /// <summary>
        /// Performs a search in products by search term.
        /// </summary>
        /// <param name="searchTerm">The search term.</param>
        /// <param name="productIndexName"></param>
        /// <param name="productTextsIndexName"></param>
        /// <param name="culture">The culture.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="limit">The limit.</param>
        /// <returns>Found products. Otherwise empty.</returns>
        public ListedData<Product> Search(string searchTerm, string productIndexName, string productTextsIndexName, string culture, int offset, int limit)
        {
            var allMatches = this.SearchInternal(searchTerm, productIndexName, productTextsIndexName, culture);

            // Unlike SearchWithPagination, matches without a title are not removed here, and texts
            // are filled only for the page taken. TotalRecords counts every merged match.
            var result = new ListedData<Product>
            {
                Data = allMatches.Skip(offset).Take(limit).ToList(),
                Offset = offset,
                Limit = limit,
                TotalRecords = allMatches.Count()
            };

            foreach (var product in result.Data)
            {
                this.FillText(product, culture);
                this.FillProduct(product);
            }

            return result;
        }

        /// <summary>
        /// Performs a search in products by search term.
        /// </summary>
        /// <param name="searchTerm">The search term.</param>
        /// <param name="productIndexName"></param>
        /// <param name="productTextsIndexName"></param>
        /// <param name="culture">The culture.</param>
        /// <param name="page">The page.</param>
        /// <param name="pageSize">The page size.</param>
        /// <returns>Found products. Otherwise empty.</returns>
        public PagedData<Product> SearchWithPagination(string searchTerm, string productIndexName, string productTextsIndexName, string culture, int page, int pageSize)
        {
            var allMatches = this.SearchInternal(searchTerm, productIndexName, productTextsIndexName, culture);

            // Texts are applied to every match before filtering, because the filter below needs
            // the title in this culture. A product with no text for the culture keeps whatever
            // Title it already had.
            foreach (var item in allMatches)
            {
                this.FillText(item, culture);
            }

            allMatches = allMatches.Where(x => !string.IsNullOrEmpty(x.Title)).ToList();

            var result = new PagedData<Product>
            {
                Data = allMatches.Skip((page - 1) * pageSize).Take(pageSize).ToList(),
                Pagination = new Pagination
                {
                    Page = page,
                    PageSize = pageSize,
                    TotalRecords = allMatches.Count,
                    Pages = (int)Math.Ceiling((double)allMatches.Count / pageSize)
                }
            };

            foreach (var product in result.Data)
            {
                this.FillProduct(product);
            }

            return result;
        }

        /// <summary>
        /// Adds a like to the product for the culture.
        /// </summary>
        /// <param name="productId">The product id</param>
        /// <param name="culture">The culture</param>
        public void AddLikeToProduct(int productId, string culture)
        {
            this.productTextRepository.AddLikeToProductText(productId, culture);
        }

        /// <summary>
        /// Removes a like to the product for the culture.
        /// </summary>
        /// <param name="productId">The product id</param>
        /// <param name="culture">The culture</param>
        public void RemoveLikeFromProduct(int productId, string culture)
        {
            this.productTextRepository.RemoveLikeFromProductText(productId, culture);
        }

        /// <summary>
        /// Gets all product types.
        /// </summary>
        /// <returns>The list of product types.</returns>
        public IEnumerable<ProductType> GetAllProductTypes()
        {
            return this.productTypeRepository.GetAll();
        }

        #endregion

        #region Private methods

        private List<Product> SearchInternal(string searchTerm, string productIndexName, string productTextsIndexName, string culture)
        {
            // Each index is read from offset 0 with at most 1000 hits. Matches beyond that never
            // reach paging, so TotalRecords is capped by these limits. Cast throws if the provider
            // returns items of another type.
            var allMatchedProducts = this.searchProvider.Search(culture, productIndexName, null, searchTerm, 0, 1000).Data.Cast<SearchResultProductItem>().ToList();
            var allMatchedProductTexts = this.searchProvider.Search(culture, productTextsIndexName, null, searchTerm, 0, 1000).Data.Cast<SearchResultProductItem>().ToList();

            var allMatches = new List<Product>();

            allMatches.AddRange(allMatchedProducts.Select(x => x.Product));
            allMatches.AddRange(allMatchedProductTexts.Select(x => x.Product));

            // Hits from both indexes are merged, and Distinct drops repeats according to Product's
            // equality. A product counts once only when both index results compare equal.
            return allMatches.Distinct().ToList();
        }

        /// <summary>
        /// Fills specified product.
        /// </summary>
        /// <param name="product">The product.</param>
        private void FillProduct(Product product)
        {
            // Repository lookups may return null, so every filler tolerates a null product and
            // callers can pass results straight through.
            if (product == null)
            {
                return;
            }

            this.FillConcept(product);
            this.FillConcepts(product);
            this.FillBrands(product);
            this.FillMoments(product);
            this.FillBakingTechnology(product);
        }

        /// <summary>
        /// Fills specified product text.
        /// </summary>
        /// <param name="product">The product.</param>
        /// <param name="culture">The culture.</param>
        private void FillText(Product product, string culture)
        {
            if (product == null || string.IsNullOrEmpty(culture))
            {
                return;
            }

            var productText = this.GetProductText(product.Id, culture);
            if (productText == null)
            {
                return;
            }

            product.Title = productText.Title;
            product.NormalizedTitle = productText.NormalizedTitle;
            product.ShortDescription = productText.ShortDescription;
            product.Description = productText.Description;
            product.LegalName = productText.LegalName;
            product.Oneliner = productText.Oneliner;
            product.Culture = productText.Culture;
            product.IsNewLocalized = productText.IsNew;

            // VariantName is only set when a text exists for the culture, because the method
            // returns early above. It stays null if the variant is not found.
            if (product.ProductVariantId > 0)
            {
                var variant = this.variantRepository.Get(product.ProductVariantId);
                product.VariantName = variant?.Title;
            }
        }

        /// <summary>
        /// Fills specified product baking technology.
        /// </summary>
        /// <param name="product">The product.</param>
        private void FillBakingTechnology(Product product)
        {
            if (product == null)
            {
                return;
            }

            // An id of 0 or less leaves BakingTechnology unchanged, and only positive ids cost a
            // repository call.
            if (product.BakingTechnologyId > 0)
            {
                product.BakingTechnology = this.bakingTechnologyRepository.Get(product.BakingTechnologyId);
            }
        }

        /// <summary>
        /// Fills specified product concept.
        /// </summary>
        /// <param name="product">The product.</param>
        private void FillConcept(Product product)
        {
            if (product == null)
            {
                return;
            }

            // An id of 0 or less means no concept, and it does not trigger loading the concept
            // cache.
            if (product.ConceptId > 0 && this.Concepts.TryGetValue(product.ConceptId, out var concept))
            {
                product.Concept = concept;
            }
        }

        /// <summary>
        /// Fills specified product brands.
        /// </summary>
        /// <param name="product">The product.</param>
        private void FillBrands(Product product)
        {
            if (product == null)
            {
                return;
            }

            // The list is rebuilt on every fill, so repeated calls never duplicate entries. Ids
            // with no codebook item are skipped silently. BrandIds must not be null.
            product.Brands = new List<BrandCodebookItem>();
            foreach (var brandId in product.BrandIds)
            {
                if (this.BrandCodebookItems.TryGetValue(brandId, out var brand))
                {
                    product.Brands.Add(brand);
                }
            }
        }

        /// <summary>
        /// Fills specified product concepts.
        /// </summary>
        /// <param name="product">The product.</param>
        private void FillConcepts(Product product)
        {
            if (product == null)
            {
                return;
            }

            // Same rule as brands: rebuilt each time, unknown ids skipped, ConceptIds must not be
            // null.
            product.Concepts = new List<ProductConcept>();
            foreach (var conceptId in product.ConceptIds)
            {
                if (this.Concepts.TryGetValue(conceptId, out var concept))
                {
                    product.Concepts.Add(concept);
                }
            }
        }

        /// <summary>
        /// Fills specified product moments.
        /// </summary>
        /// <param name="product">The product.</param>
        private void FillMoments(Product product)
        {
            if (product == null)
            {
                return;
            }

            // Same rule as brands: rebuilt each time, unknown ids skipped, MomentIds must not be
            // null.
            product.Moments = new List<ProductMoment>();
            foreach (var momentId in product.MomentIds)
            {
                if (this.Moments.TryGetValue(momentId, out var moment))
                {
                    product.Moments.Add(moment);
                }
            }
        }

        /// <summary>
        /// Gets the text for specified product.
        /// </summary>
        /// <param name="productId">The product id.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>The product text if exists. Otherwise null.</returns>
#pragma warning disable S3400 // Methods should not return constants
        private ProductText GetProductText(int productId, string culture)
        {
            // Culture must not be null, since ToLower is called on it. Callers guard against empty
            // or whitespace values first.
            this.productTexts.TryGetValue($"{culture.ToLower()}_{productId}", out var productText);

            return productText;
        }
#pragma warning restore S3400

        /// <summary>
        /// Gets the product texts as dictionary.
        /// </summary>
        /// <returns>The product texts indexed by product id and culture.</returns>
        private Dictionary<string, ProductText> GetProductTextsAsDictionary()
        {
            // ProductTextEqualityComparer decides which duplicate rows are removed before keys are
            // built.
            var allTexts = this.productTextRepository.GetAll().Distinct(new ProductTextEqualityComparer()).ToList();
            var dict = new Dictionary<string, ProductText>();
            foreach (var text in allTexts)
            {
                // Later texts with the same culture and product key are ignored, so the first one
                // returned after Distinct wins. A text with a null Culture would throw here.
                var key = $"{text.Culture.ToLower()}_{text.ProductId}";
                if (!dict.ContainsKey(key))
                {
                    dict.Add(key, text);
                }
            }

            return dict;
        }

        #endregion
    }
}
