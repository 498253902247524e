/*
 * Declares access to ProductionFacilitiesItem pages, adding to the shared page operations a
 * sequence query taking site, culture and node alias path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Abstractions.RalvaNix.Pages
{
    public interface IProductionFacilitiesItemRepository : IBasePageRepository<ProductionFacilitiesItem>
    {
        IEnumerable<ProductionFacilitiesItem> GetProductionFacilitiesItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
