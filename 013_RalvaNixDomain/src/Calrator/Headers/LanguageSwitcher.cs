/*
 * Holds the items of a language switcher as a sequence on the shared Base type.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Calrator.Headers
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class LanguageSwitcher : Base
    {
        public IEnumerable<LanguageSwitcherItem> Items { get; set; }
    }
}
