/*
 * Pairs the container with its items, typed as BasePage so articles and FAQs can share one list.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Dorbebex.RecentArticlesAndFaqs
{
    public class RecentArticlesAndFaqsContainerAggregate
    {
        public RecentArticlesAndFaqsContainer RecentArticlesAndFaqsContainer { get; set; }
        public List<BasePage> Items { get; set; }
    }
}
