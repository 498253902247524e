/*
 * Loads business type home pages, either by document id or by business type. For the business type
 * lookup, the current site id comes from SiteFacade and the culture code comes from the stored
 * business type. Both are then passed to BusinessTypeHomePageService.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    using global::RalvaNix.Domain.BakerySolutions.Pages;
    using global::RalvaNix.Domain.Services.BakerySolutions.Services;
    using global::RalvaNix.Domain.Services.BusinessType;
    using global::RalvaNix.Application.Web.Facades;
    public class BusinessTypeHomePageFacade {
        public const string ItemKey = "BusinessTypeHomePageFacade";

        private readonly SiteFacade siteFacade;
        private readonly BusinessTypeHomePageService businessTypeHomePageService;
        private readonly BusinessTypeService businessTypeService;

        public BusinessTypeHomePageFacade(SiteFacade siteFacade, BusinessTypeHomePageService businessTypeHomePageService, BusinessTypeService businessTypeService) {
            this.siteFacade = siteFacade;
            this.businessTypeHomePageService = businessTypeHomePageService;
            this.businessTypeService = businessTypeService;

        }

        public BusinessTypeHomePage GetBusinessTypeHomePage(int documentId) {
            return this.businessTypeHomePageService.GetBusinessTypeHomePage(documentId);
        }

        /// <summary>
        /// The culture used here is the one stored on the business type, not the request's current
        /// culture. If GetBusinessType returns null, reading CultureCode below throws a
        /// NullReferenceException.
        /// </summary>
        public BusinessTypeHomePage GetBusinessTypeHomePageForBusiness(int businessTypeId) {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var businessType = this.businessTypeService.GetBusinessType(businessTypeId);
            var cultureCode = businessType.CultureCode;
            return this.businessTypeHomePageService.GetBusinessTypeHomePageForBusiness(siteId, cultureCode, businessTypeId);
        }
    }
}
