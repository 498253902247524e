/*
 * Builds a brands view by loading one brands page by node GUID and culture, then attaching the
 * items under it sorted by Order. A missing page yields null, and the item repository is then not
 * queried.
 */
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using System;
using System.Linq;

namespace RalvaNix.Domain.Services.BakerySolutions.Services
{
    public class BrandsService
    {
        private readonly IBrandsRepository brandsRepository;
        private readonly IBrandsItemRepository brandsItemRepository;

        public BrandsService
        (
            IBrandsRepository brandsRepository,
            IBrandsItemRepository brandsItemRepository
        )
        {
            this.brandsRepository = brandsRepository;
            this.brandsItemRepository = brandsItemRepository;
        }

        /// <summary>
        /// Items are read with the page's own SiteId and Culture rather than the culture argument.
        /// </summary>
        public BrandsAggregate GetBrandsByNodeGuid(Guid nodeGuid, string culture)
        {
            var brandsPage = brandsRepository.Get(nodeGuid, culture);

            if (brandsPage == null)
            {
                return null;
            }

            // The NodeParentId filter ties items to this page's NodeId, so brand items under other
            // nodes are not included.
            return new BrandsAggregate()
            {
                Brands = brandsPage,
                Items = brandsItemRepository.GetAll(brandsPage.SiteId, brandsPage.Culture, x => x.NodeParentId == brandsPage.NodeId, x => x.OrderBy(y => y.Order)),
            };
        }
    }
}
