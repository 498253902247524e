/*
 * Page model that adds teaser text and a Guid image reference to BasePage.
 */
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class Article : BasePage
    {
        public string TeaserText { get; set; }

        public Guid TeaserImage { get; set; }
    }
}
