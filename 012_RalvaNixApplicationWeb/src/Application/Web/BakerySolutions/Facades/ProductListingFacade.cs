/*
 * Fetches the product listing page or its aggregate. Each comes in two forms: by document id, or
 * for the current site and culture.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    using global::RalvaNix.Domain.BakerySolutions.Pages;
    using global::RalvaNix.Domain.Services.BakerySolutions.Services;
    using global::RalvaNix.Application.Web.Facades;

    public class ProductListingFacade {
        private readonly ProductListingService productListingService;
        private readonly SiteFacade siteFacade;

        public ProductListingFacade(ProductListingService productListingService, SiteFacade siteFacade) {
            this.productListingService = productListingService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// This overload takes the site and culture from SiteFacade.
        /// </summary>
        public ProductListing GetProductListing() {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCultureCode = this.siteFacade.GetCurrentCulture();

            return this.productListingService.GetProductListing(currentSiteId, currentCultureCode);
        }

        /// <summary>
        /// The document id overloads bypass the site context and pass the id straight to the
        /// service.
        /// </summary>
        public ProductListing GetProductListing(int documentId) {
            return this.productListingService.GetProductListing(documentId);
        }

        public ProductListingAggregate GetProductListingData(int documentId) {
            return this.productListingService.GetProductListingData(documentId);
        }

        /// <summary>
        /// This is the current site and culture counterpart of the document id overload above.
        /// </summary>
        public ProductListingAggregate GetProductListingData() {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCultureCode = this.siteFacade.GetCurrentCulture(); ;
            return this.productListingService.GetProductListingData(currentSiteId, currentCultureCode);
        }
    }
}
