/*
 * One typed result section. Hits is stored apart from Items, so it need not equal the number of
 * items returned.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Search
{
    public class SearchResultSectionModel<TItem>
    {
        public string Api { get; set; }

        public int Hits { get; set; }

        public IEnumerable<TItem> Items { get; set; }
    }
}
