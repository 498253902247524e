/*
 * Ingredients section: text, a button with label, URL, theme and icon, three layered images and a
 * separate mobile image, all by Guid.
 */
using System;

namespace RalvaNix.Domain.Donuts.Pages.Homepags
{
    public class IngredientsSection : Base
    {
        public string Text { get; set; }

        public string ButtonLabel { get; set; }

        public string ButtonUrl { get; set; }

        public string ButtonTheme { get; set; }

        public string ButtonIcon { get; set; }

        public Guid FrontLayer { get; set; }

        public Guid MiddleLayer { get; set; }

        public Guid BackLayer { get; set; }

        public Guid ImageMobile { get; set; }
    }
}
