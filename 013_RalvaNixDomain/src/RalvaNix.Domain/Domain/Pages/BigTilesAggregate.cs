/*
 * Pairs a big tiles block with its tile items.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class BigTilesAggregate
    {
        public BigTiles BigTiles { get; set; }
        public IEnumerable<BigTilesItem> Items { get; set; }
    }
}
