/*
 * Gallery block on top of Base with its items and a title.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class Gallery : Base
    {
        public List<GalleryItem> Items { get; set; }
        public string GalleryTitle { get; set; }
    }
}
