/*
 * Carries what a newsletter form needs: a responsive image and a dictionary of localized strings.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.Forms
{
    public class NewsletterFormModel
    {
        public ResponsiveImageModel Image { get; set; }

        public Dictionary<string, string> Localization { get; set; }
    }
}
