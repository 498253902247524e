/*
 * Page repository for TileItem, with no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Dorbebex.Tiles;

namespace RalvaNix.Domain.Abstractions.Dorbebex.Tiles
{
    public interface ITileItemRepository : IBasePageRepository<TileItem>
    {
    }
}
