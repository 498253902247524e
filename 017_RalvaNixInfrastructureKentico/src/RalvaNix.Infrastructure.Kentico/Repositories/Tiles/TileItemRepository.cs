/*
 * Serves TileItem pages as domain objects through the shared CachedPageRepository base, converting
 * them with the injected mapper.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Dorbebex.Tiles;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Tiles
{
    public class TileItemRepository : CachedPageRepository<TileItem, Domain.Dorbebex.Tiles.TileItem>, ITileItemRepository
    {
        public TileItemRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
