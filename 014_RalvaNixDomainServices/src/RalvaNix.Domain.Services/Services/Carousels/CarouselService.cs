/*
 * Loads a carousel under a parent node and then fills its Items from a second repository. The
 * items are those whose parent is the carousel's own node, ordered by Order. The item query uses
 * the carousel's NodeId, so it can only run after the carousel lookup.
 */
using RalvaNix.Domain.Abstractions.Repositories.Carousels;
using System;
using System.Linq;

namespace RalvaNix.Domain.Services.Carousels
{
    public class CarouselService
    {
        private readonly ICarouselRepository repository;
        private readonly ICarouselItemRepository itemRepository;

        public CarouselService(ICarouselRepository repository, ICarouselItemRepository itemRepository)
        {
            this.repository = repository ?? throw new ArgumentNullException(nameof(repository));
            this.itemRepository = itemRepository ?? throw new ArgumentNullException(nameof(itemRepository));
        }

        public Domain.Carousels.Carousel GetCarousel(int siteId, string culture, int parentNodeId)
        {
            var carousel = repository.GetSingle(siteId, culture, x => x.ParentNodeId == parentNodeId);
            // Items are loaded only when a carousel was found; otherwise null is returned with no
            // item query.
            if (carousel != null)
            {
                // The ?. leaves Items null when the item repository returns null rather than an
                // empty sequence.
                carousel.Items = itemRepository.GetAll(siteId, culture, x => x.ParentNodeId == carousel.NodeId, x => x.OrderBy(y => y.Order))?.ToList();
            }
            return carousel;
        }
    }
}
