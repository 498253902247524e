/*
 * Loads a carousel tile page by document id and, for the full view, gathers the carousel images
 * and tile items that sit directly beneath the page's node in the same site and culture.
 * GetCarouselTilePage returns only the page. GetCarouselTilePageData reads the page first and uses
 * its SiteId, Culture and NodeId to drive the two child queries.
 */
using System.Linq;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Dorbebex.Tiles;
using RalvaNix.Domain.Attachments;
using RalvaNix.Domain.Dorbebex.Tiles;
using RalvaNix.Domain.Services.Attachments;

namespace RalvaNix.Domain.Services.Dorbebex.Services
{
    public class CarouselTilePageService
    {
        private readonly ICarouselTilePageRepository carouselTilePageRepository;
        private readonly ICarouselImageRepository carouselImageRepository;
        private readonly ITileItemRepository tileItemRepository;

        public CarouselTilePageService(
            ICarouselTilePageRepository carouselTilePageRepository,
            ICarouselImageRepository carouselImageRepository,
            ITileItemRepository tileItemRepository)
        {
            this.carouselTilePageRepository = carouselTilePageRepository;
            this.carouselImageRepository = carouselImageRepository;
            this.tileItemRepository = tileItemRepository;
        }

        public CarouselTilePage GetCarouselTilePage(int documentId)
        {
            return carouselTilePageRepository.Get(documentId);
        }

        /// <summary>
        /// Returns null when no page exists for documentId and skips both child queries. Otherwise
        /// images are sorted by NodeOrder and tiles by Order, and each set is turned into a list.
        /// </summary>
        public CarouselTilePageAggregate GetCarouselTilePageData(int documentId)
        {
            var carouselTilePage = carouselTilePageRepository.Get(documentId);
            if (carouselTilePage == null)
            {
                return null;
            }

            // Only direct children match, because the filter compares NodeParentId with the page's
            // own NodeId, so deeper descendants are left out.
            var images = carouselImageRepository.GetAll(carouselTilePage.SiteId, carouselTilePage.Culture, x => x.NodeParentId == carouselTilePage.NodeId).OrderBy(x => x.NodeOrder).ToList();
            var tiles = tileItemRepository.GetAll(carouselTilePage.SiteId, carouselTilePage.Culture, x => x.NodeParentId == carouselTilePage.NodeId).OrderBy(x => x.Order).ToList();

            return new CarouselTilePageAggregate
            {
                CarouselTilePage = carouselTilePage,
                Images = images,
                Tiles = tiles,
            };
        }
    }
}
