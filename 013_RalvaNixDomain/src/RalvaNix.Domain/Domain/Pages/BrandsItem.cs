/*
 * A Base item plus text, an image referenced by GUID, and a link's title, URL and target.
 */
using System;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class BrandsItem : Base
    {
        public string Text { get; set; }

        public Guid Image { get; set; }

        public string LinkTitle { get; set; }

        public string LinkUrl { get; set; }

        public string LinkTarget { get; set; }
    }
}
