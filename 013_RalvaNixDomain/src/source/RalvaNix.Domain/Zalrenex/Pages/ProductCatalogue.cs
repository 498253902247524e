/*
 * Product catalogue page with a description, a hero banner flag, desktop, tablet and mobile image
 * attachments, and a list of footnotes.
 */
using RalvaNix.Domain.Attachments;
using RalvaNix.Domain.Zalrenex.FootNotes;
using System.Collections.Generic;

namespace RalvaNix.Domain.Zalrenex.Pages
{
    public class ProductCatalogue : BasePage
    {
        public string Description { get; set; }

        public bool IsHeroBannerDisplayed { get; set; }

        public PageAttachment ImageDesktop { get; set; }

        public PageAttachment ImageTablet { get; set; }

        public PageAttachment ImageMobile { get; set; }

        public List<FootNote> FootNotes { get; set; }
    }
}
