/*
 * Loads a tile page by document ID, either on its own or together with its child tile items sorted
 * by Order.
 */
using System.Linq;
using RalvaNix.Domain.Abstractions.Dorbebex.Tiles;
using RalvaNix.Domain.Dorbebex.Tiles;

namespace RalvaNix.Domain.Services.Dorbebex.Services
{
    public class TilePageService
    {
        private readonly ITilePageRepository tilePageRepository;
        private readonly ITileItemRepository tileItemRepository;

        public TilePageService(ITilePageRepository tilePageRepository, ITileItemRepository tileItemRepository)
        {
            this.tilePageRepository = tilePageRepository;
            this.tileItemRepository = tileItemRepository;
        }

        public TilePage GetTilePage(int documentId)
        {
            return tilePageRepository.Get(documentId);
        }

        public TilePageAggregate GetTilePageData(int documentId)
        {
            var tilePage = tilePageRepository.Get(documentId);

            // An unknown document ID returns null before any tile items are queried.
            if (tilePage == null)
            {
                return null;
            }

            // The page's own site, culture and node ID scope the query, so only direct children of
            // this page are returned, in ascending Order.
            var tileItems = tileItemRepository.GetAll(tilePage.SiteId, tilePage.Culture, x => x.NodeParentId == tilePage.NodeId).OrderBy(x => x.Order).ToList();

            return new TilePageAggregate()
            {
                TilePage = tilePage,
                TileItems = tileItems
            };
        }
    }
}
