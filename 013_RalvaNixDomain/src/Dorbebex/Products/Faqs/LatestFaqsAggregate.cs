/*
 * Pairs the latest-FAQs page with the FAQs to list under it.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Dorbebex.Faqs
{
    public class LatestFaqsAggregate
    {
        public LatestFaqs LatestFaqsPage { get; set; }
        public IEnumerable<Faq> Faqs { get; set; }
    }
}
