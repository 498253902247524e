/*
 * Pairs a highlight cards block with its card items.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class HighlightCardsAggregate
    {
        public HighlightCards HighlightCards { get; set; }
        public IEnumerable<HighlightCardsItem> Items { get; set; }
    }

}
