/*
 * Describes one content carousel slide: a title image attachment, text, an image shape and layout,
 * a Guid image, attachments and two links.
 */
using RalvaNix.Domain.Attachments;
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class ContentCarouselItem : Base
    {
        public PageAttachment TitleImage { get; set; }
        public string Text { get; set; }
        public string ImageShape { get; set; }
        public Guid Image { get; set; }
        public string Layout { get; set; }
        /// <summary>
        /// Each link is five strings: title, URL, target, icon and theme. The primary and secondary
        /// groups have the same shape.
        /// </summary>
        public string PrimaryLinkTitle { get; set; }
        public string PrimaryLinkUrl { get; set; }
        public string PrimaryLinkTarget { get; set; }
        public string PrimaryLinkIcon { get; set; }
        public string PrimaryLinkTheme { get; set; }
        public string SecondaryLinkTitle { get; set; }
        public string SecondaryLinkUrl { get; set; }
        public string SecondaryLinkTarget { get; set; }
        public string SecondaryLinkIcon { get; set; }
        public string SecondaryLinkTheme { get; set; }
        public IEnumerable<PageAttachment> Attachments { get; set; }
    }
}
