/*
 * One language switcher entry, whose Flag alone marks the international entry.
 */
namespace RalvaNix.Domain.Donuts.Pages.Headers
{
    public class LanguageSwitcherItem : Base
    {
        public const string InternationalFlag = "international";
        public const string InternationalCulture = "en-en";

        public string ContentCulture { get; set; }

        public string Flag { get; set; }

        public string GtmCode { get; set; }

        public bool IsInternational => Flag == InternationalFlag;

        public bool IsSelected(string culture)
        {
            // && binds before ||. A non-international item matches when its culture equals the
            // given one ignoring case and is not en-en; for example, cs-CZ matches cs-cz. The
            // international item matches only en-en. A null culture throws.
            return Flag != InternationalFlag && ContentCulture.ToLower() == culture.ToLower() && ContentCulture.ToLower() != InternationalCulture.ToLower()
                || Flag == InternationalFlag && culture.ToLower() == InternationalCulture.ToLower();
        }
    }
}
