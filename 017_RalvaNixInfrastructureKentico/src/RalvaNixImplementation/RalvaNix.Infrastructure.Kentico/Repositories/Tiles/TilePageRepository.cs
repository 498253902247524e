/*
 * Exposes TilePage pages as domain TilePage objects through CachedPageRepository, passing the
 * mapper and false to the base.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Dorbebex.Tiles;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Tiles
{
    public class TilePageRepository : CachedPageRepository<TilePage, Domain.Dorbebex.Tiles.TilePage>, ITilePageRepository
    {
        public TilePageRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
