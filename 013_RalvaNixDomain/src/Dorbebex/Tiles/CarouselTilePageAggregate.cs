/*
 * Gathers a carousel tile page with its carousel images and its tiles.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Dorbebex.Tiles
{
    public class CarouselTilePageAggregate
    {
        public CarouselTilePage CarouselTilePage { get; set; }
        public List<CarouselImage> Images { get; set; }
        public List<TileItem> Tiles { get; set; }
    }
}
