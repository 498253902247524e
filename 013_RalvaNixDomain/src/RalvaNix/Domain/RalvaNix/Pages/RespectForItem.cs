/*
 * Content item with text, an image Guid and a flag that hides the watermark.
 */
using RalvaNix.Domain.Attachments;
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class RespectForItem : Base
    {
        public string Text { set; get; }

        public Guid Image { get; set; }

        public bool HideWatermark { get; set; }
    }
}
