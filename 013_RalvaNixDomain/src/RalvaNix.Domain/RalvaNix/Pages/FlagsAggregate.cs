/*
 * Pairs a flags block with its flag items, held as a sequence.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class FlagsAggregate
    {
        public Flags Flags { get; set; }

        public IEnumerable<FlagsItem> Items { get; set; }
    }
}
