/*
 * Describes one tile: id, title and subtitle with their background colors, subtitle font weight,
 * layout and template strings, an inverse flag, a URL, an image, a responsive background image and
 * a background color. All colors and weights are stored as strings.
 */
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.Tiles
{
    public class TileItemModel
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public string TitleBackgroundColor { get; set; }

        public string Subtitle { get; set; }

        public string SubtitleBackgroundColor { get; set; }

        public string SubtitleFontWeight { get; set; }

        public string Layout { get; set; }

        public string Template { get; set; }

        public bool IsInverse { get; set; }

        public string Url { get; set; }

        public ImageModel Image { get; set; }

        public ResponsiveImageModel BackgroundImage { get; set; }

        public string BackgroundColor { get; set; }
    }
}
