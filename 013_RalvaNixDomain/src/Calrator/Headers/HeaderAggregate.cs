/*
 * Groups what a header needs: the header record, navigation links, top links grouped under string
 * keys, and language switcher items.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Calrator.Headers
{
    public class HeaderAggregate
    {
        public Header Header { get; set; }

        public List<HeaderLink> Navigation { get; set; }

        public Dictionary<string, List<HeaderTopLink>> TopNavigation { get; set; }

        public List<LanguageSwitcherItem> LanguageSwitcher { get; set; }
    }
}
