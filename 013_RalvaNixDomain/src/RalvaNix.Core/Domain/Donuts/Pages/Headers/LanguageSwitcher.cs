/*
 * Language switcher on top of Base, holding its selectable items.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Donuts.Pages.Headers
{
    public class LanguageSwitcher : Base
    {
        public IEnumerable<LanguageSwitcherItem> Items { get; set; }
    }
}
