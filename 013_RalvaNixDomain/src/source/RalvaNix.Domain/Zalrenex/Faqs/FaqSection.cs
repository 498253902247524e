/*
 * FAQ section with large and small image attachments and a list of Faq entries. Here Faq resolves
 * to Zalrenex.Faqs.Faq, because name lookup searches this namespace first.
 */
using RalvaNix.Domain.Attachments;
using System.Collections.Generic;

namespace RalvaNix.Domain.Zalrenex.Faqs
{
    public class FaqSection : Base
    {
        public PageAttachment ImageLarge { get; set; }

        public PageAttachment ImageSmall { get; set; }

        public List<Faq> Items { get; set; }
    }
}
