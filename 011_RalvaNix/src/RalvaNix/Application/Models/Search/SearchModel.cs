/*
 * Holds search box strings, namely localization plus the SerpParameter and Value strings. It is
 * declared in RalvaNix.Models.Search.
 */
using System.Collections.Generic;

namespace RalvaNix.Models.Search
{
    public class SearchModel
    {
        public Dictionary<string, string> Localization { get; set; }

        public string SerpParameter { get; set; }

        public string Value { get; set; }
    }
}
