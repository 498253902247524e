/*
 * Quiz page content in two groups: the quiz itself (description, release date, reading time, a
 * link with a new-window flag, a back link) and its tile (title, colors, subtitle and font weight,
 * layout, template, inverse flag, URL, images and background color).
 */
using System;

namespace RalvaNix.Domain.Dorbebex.Quizzes
{
    public class Quiz : BasePage
    {
        public string Description { get; set; }
        public DateTime ReleaseDate { get; set; }
        public int ReadingTime { get; set; }
        public string LinkTitle { get; set; }
        public string LinkUrl { get; set; }
        public bool LinkInNewWindow { get; set; }
        public string BackLinkTitle { get; set; }
        public string BackLinkUrl { get; set; }
        public string TileTitle { get; set; }
        /// <summary>
        /// TitleColor belongs to the tile group even though its name has no Tile prefix.
        /// </summary>
        public string TitleColor { get; set; }
        public string TileSubtitle { get; set; }
        public string TileSubtitleColor { get; set; }
        public string TileSubtitleFontWeight { get; set; }
        public string TileLayout { get; set; }
        public string TileTemplate { get; set; }
        public bool TileIsInverse { get; set; }
        public string TileUrl { get; set; }
        public Guid TileImage { get; set; }
        public Guid TileBackgroundImage { get; set; }
        public string TileBackgroundColor { get; set; }
    }
}
