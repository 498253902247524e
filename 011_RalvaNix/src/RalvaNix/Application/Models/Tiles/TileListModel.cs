/*
 * A tile list with breadcrumbs: its id and title, an integer batch size, one responsive image, the
 * tile items and localized strings.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Breadcrumbs;
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.Tiles
{
    public class TileListModel : BreadcrumbsModel
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public int BatchSize { get; set; }

        public ResponsiveImageModel Image { get; set; }

        public List<TileItemModel> Items { get; set; }

        public Dictionary<string, string> Localization { get; set; }
    }
}
