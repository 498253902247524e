/*
 * Header model that pairs navigation with a language switcher, plus the rule for which switcher
 * entry matches a given culture.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Zalrenex.Headers
{
    public class Header
    {
        public Navigation Navigaton { get; set; }

        public LanguageSwitcher LanguageSwitcher { get; set; }
    }

    public class LanguageSwitcher : Base
    {
        public IEnumerable<LanguageSwitcherItem> Items { get; set; }
    }

    public class LanguageSwitcherItem : Base
    {
        public const string InternationalFlag = "international";

        public const string InternationalCulture = "en-en";

        public string ContentCulture { get; set; }

        public string Flag { get; set; }

        public string GtmCode { get; set; }

        public bool IsInternational => this.Flag == InternationalFlag;

        /// <summary>
        /// A regular entry matches when its ContentCulture equals culture and is not "en-en". The
        /// international entry matches only when its ContentCulture and culture are both "en-en".
        /// Strings are compared exactly and case-sensitively. Example: Flag "de", ContentCulture
        /// "de-de", culture "de-de" gives true. A regular entry with ContentCulture "en-en" never
        /// matches.
        /// </summary>
        public bool IsSelected(string culture)
        {
            if (this.Flag != InternationalFlag && this.ContentCulture == culture && this.ContentCulture != InternationalCulture)
            {
                return true;
            }

            if (this.Flag == InternationalFlag && this.ContentCulture == InternationalCulture && culture == InternationalCulture)
            {
                return true;
            }

            return false;
        }
    }

    public class Navigation : Base
    {
        public IEnumerable<NavigationItem> Items { get; set; }
    }

    public class NavigationItem : Base
    {
        public string Url { get; set; }

        public string Target { get; set; }

        public IEnumerable<NavigationItem> Children { get; set; }
    }
}
