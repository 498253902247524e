/*
 * Returns the production facilities items for a site, culture and node alias path by forwarding
 * all three arguments unchanged to the injected repository. It adds no sorting, filtering or null
 * handling, so the caller gets precisely the sequence and behaviour the repository provides.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class ProductionFacilitiesItemService
    {
        private readonly IProductionFacilitiesItemRepository productionFacilitiesItemRepository;

        public ProductionFacilitiesItemService(IProductionFacilitiesItemRepository productionFacilitiesItemRepository)
        {
            this.productionFacilitiesItemRepository = productionFacilitiesItemRepository;
        }

        public IEnumerable<ProductionFacilitiesItem> GetProductionFacilitiesItemsByNodeAliasPath(
            int siteId,
            string culture,
            string nodeAliasPath)
        {
            return productionFacilitiesItemRepository.GetProductionFacilitiesItemsByNodeAliasPath(
                siteId,
                culture,
                nodeAliasPath);
        }
    }
}
