/*
 * Calrator values entry with a TitleTheme string, text, a Guid image and a HideWatermark flag.
 */
using System;

namespace RalvaNix.Domain.Calrator.Pages
{
    public class ValuesItem : Base
    {
        public string TitleTheme { get; set; }

        public string Text { get; set; }

        public Guid Image { get; set; }
        public bool HideWatermark { get; set; }
    }
}
