/*
 * Loads product detail pages, either by document id or as the single page for the current site and
 * culture.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    using global::RalvaNix.Domain.BakerySolutions.Pages;
    using global::RalvaNix.Domain.Services.BakerySolutions.Services;
    using System.Linq;
    using global::RalvaNix.Application.Web.Facades;

    public class ProductDetailsFacade {
        private readonly ProductDetailsService productDetailsService;
        private readonly SiteFacade siteFacade;

        public ProductDetailsFacade(ProductDetailsService productDetailsService, SiteFacade siteFacade) {
            this.productDetailsService = productDetailsService;
            this.siteFacade = siteFacade;
        }

        public ProductDetails GetProductDetails(int documentId) {
            return this.productDetailsService.GetProductDetails(documentId);
        }

        /// <summary>
        /// Returns null when the service returns null. Otherwise it returns the first entry, or
        /// null when the list is empty. Any further product detail pages in the same site and
        /// culture are ignored.
        /// </summary>
        public ProductDetails GetProductDetails() {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCultureCode = this.siteFacade.GetCurrentCulture();
            var productDetails = this.productDetailsService.GetProductDetails(currentSiteId, currentCultureCode);
            if (productDetails == null) {
                return null;
            }
            return productDetails.FirstOrDefault();
        }

    }
}
