/*
 * Big tiles block on top of Base with a title for the tiles.
 */
namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class BigTiles : Base
    {
        public string TilesTitle { get; set; }
    }
}
