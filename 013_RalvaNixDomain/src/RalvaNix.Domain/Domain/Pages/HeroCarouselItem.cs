/*
 * Describes one hero carousel slide: a title-visibility flag, a description, a title, URL and
 * target for each of a primary and a secondary link, and Guid references to mobile and desktop
 * images and to standard and retina videos for each.
 */
using System;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class HeroCarouselItem : Base
    {
        public bool ShowTitle { get; set; }
        public string Description { get; set; }
        public string PrimaryLinkTitle { get; set; }
        public string PrimaryLinkUrl { get; set; }
        public string PrimaryLinkTarget { get; set; }
        public string SecondaryLinkTitle { get; set; }
        public string SecondaryLinkUrl { get; set; }
        public string SecondaryLinkTarget { get; set; }
        public Guid ImageMobile { get; set; }
        public Guid ImageDesktop { get; set; }
        public Guid VideoMobile { get; set; }
        public Guid VideoMobileRetina { get; set; }
        public Guid VideoDesktop { get; set; }
        public Guid VideoDesktopRetina { get; set; }
    }
}
