/*
 * Loads a business units page by node GUID and culture and pairs it with its child items, which
 * are sorted by Order.
 */
using System;
using System.Linq;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class BusinessUnitsService
    {
        private readonly IBusinessUnitsRepository BusinessUnitsRepository;
        private readonly IBusinessUnitsItemRepository BusinessUnitsItemRepository;

        public BusinessUnitsService(IBusinessUnitsRepository BusinessUnitsRepository, IBusinessUnitsItemRepository BusinessUnitsItemRepository)
        {
            this.BusinessUnitsRepository = BusinessUnitsRepository;
            this.BusinessUnitsItemRepository = BusinessUnitsItemRepository;
        }
        /// <summary>
        /// The page lookup does not use siteId; only the child item query does. The items therefore
        /// come from the caller's site, while the page is matched by GUID and culture alone.
        /// </summary>
        public BusinessUnitsAggregate GetBusinessUnitsByNodeGuid(int siteId, string culture, Guid nodeGuid)
        {
            var businessUnits = this.BusinessUnitsRepository.Get(nodeGuid, culture);
            // Null here ends the call before the item query runs.
            if (businessUnits == null)
            {
                return null;
            }
            var BusinessUnitsItems = this.BusinessUnitsItemRepository.GetAll(siteId, culture, x => x.NodeParentId == businessUnits.NodeId, x => x.OrderBy(y => y.Order));

            return new BusinessUnitsAggregate()
            {
                BusinessUnits = businessUnits,
                Items = BusinessUnitsItems
            };
        }
    }
}
