/*
 * Hero banner content on top of Base: a text-colour flag and separate desktop, tablet and mobile
 * images referenced by Guid.
 */
using System;

namespace RalvaNix.Domain.Donuts.Pages.Banners
{
    public class HeroBannerImage : Base
    {
        public bool BlackTextColor { get; set; }
        public Guid ImageDesktop { get; set; }
        public Guid ImageTablet { get; set; }
        public Guid ImageMobile { get; set; }
    }
}
