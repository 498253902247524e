/*
 * Image-and-text block: text with a position string, an image Guid, and a button with label, URL,
 * theme, icon and target.
 */
using RalvaNix.Domain.Attachments;
using System;

namespace RalvaNix.Domain.Donuts.Pages.ImageAndText
{
    public class ImageAndTextB2bItem : Base
    {
        public string Text { get; set; }

        public string TextPosition { get; set; }

        public Guid Image { get; set; }

        public string ButtonLabel { get; set; }

        public string ButtonUrl { get; set; }

        public string ButtonTheme { get; set; }

        public string ButtonIcon { get; set; }

        public string ButtonTarget { get; set; }
    }
}
