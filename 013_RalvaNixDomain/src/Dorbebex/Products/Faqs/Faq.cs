/*
 * FAQ page content: description, body and teaser text, teaser image, release date, reading time, a
 * back link, and a related-FAQs Guid with its own link title and URL.
 */
using System;

namespace RalvaNix.Domain.Dorbebex.Faqs
{
    public class Faq : BasePage
    {
        public string Descritpion { get; set; }
        public string Text { get; set; }
        public DateTime ReleasedDate { get; set; }
        public int ReadingTime { get; set; }
        public string TeaserText { get; set; }
        public Guid TeaserImage { get; set; }
        public string BackLinkTitle { get; set; }
        public string BackLinkUrl { get; set; }
        public Guid RelatedFaqs { get; set; }
        public string RelatedFaqsLinkTitle { get; set; }
        public string RelatedFaqsLinkUrl { get; set; }
    }
}
