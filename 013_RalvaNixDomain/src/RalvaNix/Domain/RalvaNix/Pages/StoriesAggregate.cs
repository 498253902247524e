/*
 * Pairs the stories header with its items; neither is initialized here.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class StoriesAggregate
    {
        public Stories Stories { get; set; }

        public IEnumerable<StoriesItem> Items { get; set; }
    }
}
