/*
 * One slide: text, an image Guid, an optional video string, and a link URL with its target, plus a
 * title flag.
 */
using RalvaNix.Domain.Attachments;
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class SliderItem : Base
    {
        public bool ShowTitle { get; set; }

        public string Text { get; set; }

        public Guid Image { get; set; }

        public string Video { get; set; }

        public string LinkUrl { get; set; }

        public string LinkTarget { get; set; }
    }
}
