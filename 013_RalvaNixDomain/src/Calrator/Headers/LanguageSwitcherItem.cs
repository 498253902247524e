/*
 * Describes a language switcher entry and decides whether it matches a requested culture, treating
 * the international entry specially.
 */
namespace RalvaNix.Domain.Calrator.Headers
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class LanguageSwitcherItem : Base
    {
        public const string InternationalFlag = "international";
        public const string InternationalCulture = "en-en";

        public string ContentCulture { get; set; }
        public string Flag { get; set; }
        public string GtmCode { get; set; }

        public bool IsInternational => Flag == InternationalFlag;

        /// <summary>
        /// An international-flag item matches only when its culture and the requested one are both
        /// en-en; other items never match en-en.
        /// </summary>
        public bool IsSelected(string culture) =>
            (Flag != InternationalFlag && ContentCulture == culture && ContentCulture != InternationalCulture) ||
            (Flag == InternationalFlag && ContentCulture == InternationalCulture && culture == InternationalCulture);
    }
}
