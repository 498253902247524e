/*
 * Pairs a tile page with the tile items it lists.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Dorbebex.Tiles
{
    public class TilePageAggregate
    {
        public TilePage TilePage { get; set; }
        public List<TileItem> TileItems { get; set; }
    }
}
