/*
 * Pairs a Services block with its ServicesItem entries.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class ServicesAggregate
    {
        public Services Services { get; set; }

        public IEnumerable<ServicesItem> Items { get; set; }
    }
}
