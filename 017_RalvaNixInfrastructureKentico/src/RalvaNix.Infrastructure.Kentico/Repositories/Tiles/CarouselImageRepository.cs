/*
 * Serves CarouselImage pages as domain objects through the shared CachedPageRepository base and
 * the injected AutoMapper mapper; this class adds no behavior of its own.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Dorbebex.Tiles;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Tiles
{
    public class CarouselImageRepository : CachedPageRepository<CarouselImage, Domain.Dorbebex.Tiles.CarouselImage>, ICarouselImageRepository
    {
        public CarouselImageRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
