/*
 * Hero section: a button label, desktop and mobile image Guids, and gradient start and end colors.
 */
using System;

namespace RalvaNix.Domain.Donuts.Pages.Homepags
{
    public class HeroSection : Base
    {
        public string ButtonLabel { get; set; }

        public Guid Image { get; set; }

        public Guid ImageMobile { get; set; }

        public string GradientStartColor { get; set; }

        public string GradientEndColor { get; set; }
    }
}
