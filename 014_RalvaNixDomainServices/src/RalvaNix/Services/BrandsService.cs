/*
 * Loads a brands page by node GUID and culture and pairs it with its child brand items.
 */
using System;
using System.Linq;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class BrandsService
    {
        private readonly IBrandsRepository brandsRepository;
        private readonly IBrandsItemRepository brandsItemRepository;

        public BrandsService(IBrandsRepository brandsRepository, IBrandsItemRepository brandsItemRepository)
        {
            this.brandsRepository = brandsRepository;
            this.brandsItemRepository = brandsItemRepository;
        }

        public BrandsAggregate GetBrandsByNodeGuid(Guid nodeGuid, string culture)
        {
            var brandsPage = this.brandsRepository.Get(nodeGuid, culture);
            // When no page matches, null is returned and no item query is made.
            if (brandsPage == null)
            {
                return null;
            }

            // Items are filtered by the page's own SiteId and Culture rather than the caller's
            // culture argument. They are limited to direct children of the page node and sorted by
            // Order.
            var brandsItems = this.brandsItemRepository.GetAll(brandsPage.SiteId, brandsPage.Culture, x => x.NodeParentId == brandsPage.NodeId, x => x.OrderBy(y => y.Order));
            return new BrandsAggregate()
            {
                Brands = brandsPage,
                Items = brandsItems
            };
        }
    }
}
