/*
 * Returns the production facilities items under a node alias path, limited to the current site and
 * culture taken from SiteFacade.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class ProductionFacilitiesItemFacade
    {
        private readonly ProductionFacilitiesItemService productionFacilitiesItemService;
        private readonly SiteFacade siteFacade;

        public ProductionFacilitiesItemFacade(ProductionFacilitiesItemService productionFacilitiesItemService, SiteFacade siteFacade)
        {
            this.productionFacilitiesItemService = productionFacilitiesItemService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// The alias path is forwarded without validation. Both site id and culture are read from
        /// SiteFacade at call time, with no default-culture fallback. The service's sequence is
        /// returned as is, so the caller decides when it is enumerated.
        /// </summary>
        public IEnumerable<ProductionFacilitiesItem> GetProductionFacilitiesItemsByNodeAliasPath(string nodeAliasPath)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            return this.productionFacilitiesItemService.GetProductionFacilitiesItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}
