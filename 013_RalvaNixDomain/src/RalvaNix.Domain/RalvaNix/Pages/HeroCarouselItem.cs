/*
 * Hero carousel slide with title options, a description, a link, and per-device media references
 * stored as Guids. Images come in six sizes, from Mobile to ExtraLargeDesktop. Videos also come in
 * six sizes, each with a Retina twin, which makes twelve video fields. The size names do not pair
 * one-to-one: images use Desktop where videos use SmallDesktop, so code that maps images to videos
 * by size must match those two by hand.
 */
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class HeroCarouselItem : Base
    {
        public string TitleTheme { get; set; }

        public bool ShowTitle { get; set; }

        public string Description { get; set; }

        public string LinkTitle { get; set; }

        public string LinkUrl { get; set; }

        public string LinkTarget { get; set; }

        public Guid ImageMobile { get; set; }

        public Guid ImagePhablet { get; set; }

        public Guid ImageTablet { get; set; }

        public Guid ImageDesktop { get; set; }

        public Guid ImageLargeDesktop { get; set; }

        public Guid ImageExtraLargeDesktop { get; set; }

        /// <summary>
        /// Each video size has a plain field and a Retina field, so a caller choosing by screen
        /// density reads the pair.
        /// </summary>
        public Guid VideoMobile { get; set; }

        public Guid VideoMobileRetina { get; set; }

        public Guid VideoPhablet { get; set; }

        public Guid VideoPhabletRetina { get; set; }

        public Guid VideoTablet { get; set; }

        public Guid VideoTabletRetina { get; set; }

        public Guid VideoSmallDesktop { get; set; }

        public Guid VideoSmallDesktopRetina { get; set; }

        public Guid VideoLargeDesktop { get; set; }

        public Guid VideoLargeDesktopRetina { get; set; }

        public Guid VideoExtraLargeDesktop { get; set; }

        public Guid VideoExtraLargeDesktopRetina { get; set; }
    }
}
