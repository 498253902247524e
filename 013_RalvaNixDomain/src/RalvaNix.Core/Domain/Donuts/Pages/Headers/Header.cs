/*
 * Header content on top of Base: menu links, a where-to-buy button label and URL, and a language
 * switcher.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Donuts.Pages.Headers
{
    public class Header : Base
    {
        public IEnumerable<HeaderNavigationLink> Menu { get; set; }

        public string WhereToBuyButtonLabel { get; set; }

        public string WhereToBuyButtonUrl { get; set; }

        public LanguageSwitcher LanguageSwitcher { get; set; }
    }
}
