/*
 * Seasons section: text, a button with label, URL, theme and icon, and separate desktop and mobile
 * image Guids.
 */
using System;

namespace RalvaNix.Domain.Donuts.Pages.Homepags
{
    public class SeasonsSection : Base
    {
        public string Text { get; set; }

        public string ButtonLabel { get; set; }

        public string ButtonUrl { get; set; }

        public string ButtonTheme { get; set; }

        public string ButtonIcon { get; set; }

        public Guid ImageDesktop { get; set; }

        public Guid ImageMobile { get; set; }
    }
}
