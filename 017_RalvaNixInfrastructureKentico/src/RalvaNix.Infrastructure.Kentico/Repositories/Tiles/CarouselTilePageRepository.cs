/*
 * Serves CarouselTilePage pages as domain objects through CachedPageRepository and the injected
 * mapper, passing false to the base like the other tile repositories.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Dorbebex.Tiles;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Tiles
{
    public class CarouselTilePageRepository : CachedPageRepository<CarouselTilePage, Domain.Dorbebex.Tiles.CarouselTilePage>, ICarouselTilePageRepository
    {
        public CarouselTilePageRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
