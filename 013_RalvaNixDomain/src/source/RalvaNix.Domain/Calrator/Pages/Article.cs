/*
 * Calrator article page with content, a Guid image, a tile headline and TilePerex text, a creation
 * date, and a DisallowIndexing flag. ContentPage and HomePage carry the same flag.
 */
using System;

namespace RalvaNix.Domain.Calrator.Pages
{
    public class Article : BasePage
    {
        public string Content { get; set; }

        public Guid Image { get; set; }

        public string TileHeadline { get; set; }

        public string TilePerex { get; set; }

        public DateTime CreationDate { get; set; }

        public bool DisallowIndexing { get; set; }
    }
}
