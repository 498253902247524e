namespace RalvaNix.Application.Web.Products
{
    using System.Collections.Generic;

    using AutoMapper;

    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Products;
    using global::RalvaNix.Domain.Services.Products;

    /// <summary>
    /// Facade used to get packaging variants for a given parent code.
    /// </summary>
    public class PackagingVariantFacade
    {
        private readonly PackagingVariantService packagingVariantService;

        private readonly SiteFacade siteFacade;

        public PackagingVariantFacade(
            PackagingVariantService packagingVariantService,
            SiteFacade siteFacade)
        {
            this.packagingVariantService = packagingVariantService;
            this.siteFacade = siteFacade;
        }
        
        /// <summary>
        /// Retrieves a list of packaging variants based on the current site and culture.
        /// </summary>
        /// <returns>A collection of packaging variants.</returns>
        public List<PackagingVariant> GetPackagingVariants(string parentCode)
        {
            // Site and culture come from the current request, so the same parent code can yield
            // different variants on different sites or languages.
            int siteId = this.siteFacade.GetCurrentSiteId();
            string culture = this.siteFacade.GetCurrentCulture();
            return this.packagingVariantService.GetPackagingVariants(siteId, culture, parentCode);
        }
    }
}
