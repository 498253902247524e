/*
 * Gathers what the entry page shows: the page itself, business types, site languages and the
 * current culture.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class EntryPageAggregate
    {
        public EntryPage EntryPage { get; set; }
        /// <summary>
        /// global:: is needed because inside RalvaNix.Domain the bare name RalvaNix means the
        /// RalvaNix.Domain.RalvaNix namespace, which is where the next line's LanguageSwitcherItem
        /// lives.
        /// </summary>
        public IEnumerable<global::RalvaNix.Domain.BusinessType.BusinessType> BusinessTypes { get; set; }
        public IEnumerable<RalvaNix.Pages.LanguageSwitcherItem> SiteLanguages { get; set; }
        public string CurrentCulture { get; set; }
    }
}
