/*
 * One services entry: text, an image Guid, and a link with title, URL and target. It also has
 * flags for title and watermark display.
 */
using RalvaNix.Domain.Attachments;
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class ServicesItem : Base
    {
        public bool ShowTitle { get; set; }

        public string Text { get; set; }

        public bool HideWatermark { get; set; }

        public string LinkTitle { get; set; }

        public string LinkUrl { get; set; }

        public string LinkTarget { get; set; }

        public Guid Image { get; set; }
    }
}
