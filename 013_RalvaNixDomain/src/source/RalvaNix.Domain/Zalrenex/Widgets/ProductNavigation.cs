/*
 * Product navigation widget with a Guid catalogue reference and a list of tiles. Each tile has a
 * Guid image, a URL and a Perex text.
 */
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.Zalrenex.Widgets
{
    public class ProductNavigationTile : Base
    {
        public Guid Image { get; set; }

        public string Url { get; set; }

        public string Perex { get; set; }
    }

    public class ProductNavigation : Base
    {
        public Guid Catalogue { get; set; }

        public List<ProductNavigationTile> Tiles { get; set; }
    }
}
