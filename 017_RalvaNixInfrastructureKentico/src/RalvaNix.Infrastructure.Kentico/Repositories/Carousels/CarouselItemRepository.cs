/*
 * Serves carousel items by binding the CarouselItem page type to its domain model through
 * CachedPageRepository, with nothing added beyond the constructor.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;
using CMS.SiteProvider;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Repositories.Carousels;
using _CarouselItem = RalvaNix.Domain.Carousels.CarouselItem;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Carousels
{
    public class CarouselItemRepository : CachedPageRepository<CarouselItem, _CarouselItem>, ICarouselItemRepository
    {
        public CarouselItemRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
