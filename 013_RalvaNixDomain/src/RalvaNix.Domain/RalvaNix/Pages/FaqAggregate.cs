/*
 * Pairs an FAQ container with its question entries, held in Questions.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class FaqAggregate
    {
        public Faq Faq { get; set; }

        public IEnumerable<FaqItem> Questions { get; set; }
    }
}
