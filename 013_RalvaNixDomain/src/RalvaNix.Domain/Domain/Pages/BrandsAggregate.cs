/*
 * Pairs a brands block with its brand items.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class BrandsAggregate
    {
        public Brands Brands { get; set; }
        public IEnumerable<BrandsItem> Items { get; set; }
    }
}
