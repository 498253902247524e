/*
 * Product details page on top of BasePage: an image Guid, a highlight head, text, and a button
 * title, URL and target.
 */
using System;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class ProductDetails : BasePage
    {
        public Guid Image { get; set; }
        public string HighlightHead { get; set; }
        public string Text { get; set; }
        public string ButtonTitle { get; set; }
        public string ButtonUrl { get; set; }
        public string Target { get; set; }
    }
}
