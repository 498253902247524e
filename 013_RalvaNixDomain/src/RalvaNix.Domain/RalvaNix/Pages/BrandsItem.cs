/*
 * One brand entry with text, a Guid image reference, and a link title, URL and target.
 */
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class BrandsItem : Base
    {
        public string Text { get; set; }

        public System.Guid Image { get; set; }

        public string LinkTitle { get; set; }

        public string LinkUrl { get; set; }

        public string LinkTarget { get; set; }
    }

}
