/*
 * Display settings for one tile: title and subtitle colors, subtitle font weight, layout and
 * template, an inverse flag, a URL, image and background image Guids, and a background color.
 */
using System;

namespace RalvaNix.Domain.Dorbebex.Tiles
{
    public class TileItem: Base
    {
        public string TitleColor { get; set; }
        public string Subtitle { get; set; }
        public string SubtitleColor { get; set; }
        public string SubtitleFontWeight { get; set; }
        public string Layout { get; set; }
        public string Template { get; set; }
        public bool IsInverse { get; set; }
        public string Url { get; set; }
        public Guid Image { get; set; }
        public Guid BackgroundImage { get; set; }
        public string BackgroundColor { get; set; }
    }
}
