/*
 * Gathers header data: the header content, navigation links, language entries with URLs, and the
 * business type switcher.
 */
using RalvaNix.Domain.BusinessType;
using System.Collections.Generic;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class HeaderAggregate
    {
        /// <summary>
        /// global:: makes RalvaNix start at the root. Unqualified, it would resolve to the nested
        /// RalvaNix.Domain.RalvaNix namespace.
        /// </summary>
        public global::RalvaNix.Domain.RalvaNix.Pages.Header Header { get; set; }
        public List<HeaderLink> Navigation { get; set; }
        public List<LanguageSwitcherItemWithUrl> LanguageSwitcher { get; set; }
        public BusinessTypeAggregate BusinessTypeSwitcher { get; set; }
    }
}
