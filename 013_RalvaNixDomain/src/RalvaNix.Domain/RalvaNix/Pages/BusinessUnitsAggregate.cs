/*
 * Pairs a business units block with its items, held as a sequence.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class BusinessUnitsAggregate
    {
        public BusinessUnits BusinessUnits { get; set; }

        public IEnumerable<BusinessUnitsItem> Items { get; set; }
    }
}
