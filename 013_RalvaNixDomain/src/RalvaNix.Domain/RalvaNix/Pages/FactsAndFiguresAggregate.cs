/*
 * Pairs a facts and figures block with its items; Items is null until assigned.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class FactsAndFiguresAggregate
    {
        public FactsAndFigures FactsAndFigures { get; set; }

        public IEnumerable<FactsAndFiguresItem> Items { get; set; }
    }
}
