/*
 * Gallery section with text, settings for one button, an image Guid and a product list.
 */
using RalvaNix.Domain.Products;
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.Donuts.Pages.Homepags
{
    public class GallerySection : Base
    {
        public string Text { get; set; }

        public string ButtonLabel { get; set; }

        public string ButtonUrl { get; set; }

        public string ButtonTheme { get; set; }

        public string ButtonIcon { get; set; }

        public Guid Image { get; set; }

        /// <summary>
        /// Holds a number, not a collection; nothing here ties it to Products.Count.
        /// </summary>
        public int Items { get; set; }

        public List<Product> Products { get; set; }
    }
}
