/*
 * Pairs a Calrator stories block with its StoriesItem entries.
 */
using RalvaNix.Domain.Calrator.Stories;
using System.Collections.Generic;

namespace RalvaNix.Domain.Calrator.Pages
{
    public class StoriesAggregate
    {
        /// <summary>
        /// The type is written Stories.Stories because, inside Calrator.Pages, the bare name
        /// Stories resolves to the sibling namespace Calrator.Stories before the using directive is
        /// considered.
        /// </summary>
        public Stories.Stories Stories { get; set; }
        public IEnumerable<StoriesItem> Items { get; set; }
    }
}
