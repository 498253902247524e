/*
 * Builds a big-tiles view by loading one page by node GUID and culture, then attaching its child
 * items ordered by Order. When no page is found it returns null and queries no items.
 */
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using System;
using System.Linq;

namespace RalvaNix.Domain.Services.BakerySolutions.Services
{
    public class BigTilesService
    {
        private readonly IBigTilesRepository bigTilesRepository;
        private readonly IBigTilesItemRepository bigTilesItemRepository;

        public BigTilesService
        (
            IBigTilesRepository bigTilesRepository,
            IBigTilesItemRepository bigTilesItemRepository
        )
        {
            this.bigTilesRepository = bigTilesRepository;
            this.bigTilesItemRepository = bigTilesItemRepository;
        }

        /// <summary>
        /// The items query uses the loaded page's SiteId and Culture, not the culture argument, so
        /// the children always match the page's own record.
        /// </summary>
        public BigTilesAggregate GetBigTilesByNodeGuid(Guid nodeGuid, string culture)
        {
            var bigTilesPage = bigTilesRepository.Get(nodeGuid, culture);

            if (bigTilesPage == null)
            {
                return null;
            }

            // The filter keeps only items whose NodeParentId equals the page's NodeId, so items
            // under other pages are excluded.
            return new BigTilesAggregate()
            {
                BigTiles = bigTilesPage,
                Items = bigTilesItemRepository.GetAll(bigTilesPage.SiteId, bigTilesPage.Culture, x => x.NodeParentId == bigTilesPage.NodeId, x => x.OrderBy(y => y.Order))
            };
        }
    }
}
