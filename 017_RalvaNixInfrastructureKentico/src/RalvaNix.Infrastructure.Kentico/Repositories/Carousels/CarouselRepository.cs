/*
 * Serves carousels by binding the Carousel page type to its domain model through
 * CachedPageRepository, with nothing added beyond the constructor.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;
using CMS.SiteProvider;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Repositories.Carousels;
using _Carousel = RalvaNix.Domain.Carousels.Carousel;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Carousels
{
    public class CarouselRepository : CachedPageRepository<Carousel, _Carousel>, ICarouselRepository
    {
        public CarouselRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
