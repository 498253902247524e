/*
 * A tile page with an integer Size and one image Guid for each of four device sizes.
 */
using System;

namespace RalvaNix.Domain.Dorbebex.Tiles
{
    public class TilePage: BasePage
    {
        public int Size { get; set; }
        public Guid ImageMobile { get; set; }
        public Guid ImagePhablet { get; set; }
        public Guid ImageTablet { get; set; }
        public Guid ImageDesktop { get; set; }
    }
}
