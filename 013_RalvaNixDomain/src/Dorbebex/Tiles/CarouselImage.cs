/*
 * A carousel image with separate desktop and mobile image Guids, each with a flag that marks it as
 * square.
 */
using System;

namespace RalvaNix.Domain.Dorbebex.Tiles
{
    public class CarouselImage : BasePage
    {
        public Guid ImageDesktop { get; set; }
        public bool IsDesktopImageSquare { get; set; }
        public Guid ImageMobile { get; set; }
        public bool IsMobileImageSquare { get; set; }
    }
}
