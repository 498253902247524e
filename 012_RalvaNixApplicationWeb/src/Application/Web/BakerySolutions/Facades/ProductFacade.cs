/*
 * Serves product data for the current site and culture: single products by code, filtered and
 * paged listings, and related products. Listings are filtered by the id collections through
 * ProductAggregateService. An optional search term then narrows the listing to the products that
 * ProductService's search returns. Paging is done in memory on the result.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    using global::RalvaNix.Domain.Common;
    using global::RalvaNix.Domain.Products;
    using global::RalvaNix.Domain.Services.Products;
    using global::RalvaNix.Application.Web.Facades;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ProductFacade {
        private readonly ProductAggregateService productAggregateService;
        private readonly ProductService productService;
        private readonly SiteFacade siteFacade;

        public ProductFacade(ProductAggregateService productAggregateService, ProductService productService, SiteFacade siteFacade) {
            this.productAggregateService = productAggregateService;
            this.productService = productService;
            this.siteFacade = siteFacade;
        }

        public ProductAggregate GetProductData(string code) {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCultureCode = this.siteFacade.GetCurrentCulture();

            return this.productAggregateService.GetProductByCode(currentSiteId, currentCultureCode, code);
        }

        /// <summary>
        /// page is 1-based. Each id collection is handed to the listing query unchanged.
        /// </summary>
        public PagedData<ProductAggregate> GetProducts(
            int page,
            int pageSize,
            IEnumerable<int> categoryIds,
            IEnumerable<int> claimIds,
            IEnumerable<int> bakingTechnologyIds,
            IEnumerable<int> brandIds,
            IEnumerable<int> businessTypeIds,
            IEnumerable<int> conceptIds,
            string searchTerm) {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCultureCode = this.siteFacade.GetCurrentCulture();
            var products = this.productAggregateService.GetProductListing(
                currentSiteId,
                currentCultureCode,
                categoryIds,
                claimIds,
                bakingTechnologyIds,
                brandIds,
                businessTypeIds,
                conceptIds);

            if (!string.IsNullOrWhiteSpace(searchTerm)) {
                // Only the first 1000 search hits (offset 0, limit 1000) are fetched. A listed
                // product beyond those hits is dropped from the result.
                var searchedProducts = this.productService.Search(searchTerm, "BakerySolutions.Products", "BakerySolutions.ProductTexts", currentCultureCode, 0, 1000);
                // A product is kept when its Product.Id matches any search hit. The check scans
                // the hits for each product.
                products = products.Where(x => searchedProducts.Data.Any(y => y.Id == x.Product.Id));
            }

            // For example, page 2 with pageSize 12 skips 12 items and takes the next 12. Page 0 or
            // lower gives a non-positive skip, which Skip treats as zero.
            var productsList = products.Skip((page - 1) * pageSize).Take(pageSize).ToList();
            // Count enumerates the filtered sequence again, separately from the page taken above.
            var totalCount = products.Count();

            return new PagedData<ProductAggregate> {
                Data = productsList,
                Pagination = new Pagination {
                    Page = page,
                    Pages = (int)Math.Ceiling((double)totalCount / pageSize),
                    PageSize = pageSize,
                    TotalRecords = totalCount
                }
            };
        }

        public IEnumerable<ProductAggregate> GetRelatedProducts(int productId) {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCultureCode = this.siteFacade.GetCurrentCulture();

            // Related products are the linked products stored under the link name
            // "RelatedProducts".
            return this.productAggregateService.GetLinkedProducts(currentSiteId, currentCultureCode, productId, "RelatedProducts");
        }
    }
}
