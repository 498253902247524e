/*
 * A tile carousel with breadcrumbs: its id, title and text, an integer batch size, a back link, a
 * list of responsive images, the tile items and localized strings.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Breadcrumbs;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Links;

namespace RalvaNix.Application.Models.Tiles
{
    public class CarouselTileListModel : BreadcrumbsModel
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public string Text { get; set; }

        public int BatchSize { get; set; }

        public LinkModel BackLink { get; set; }

        public List<ResponsiveImageModel> Images { get; set; }

        public List<TileItemModel> Items { get; set; }

        public Dictionary<string, string> Localization { get; set; }
    }
}
