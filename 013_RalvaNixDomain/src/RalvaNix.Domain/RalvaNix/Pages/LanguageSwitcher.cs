/*
 * Pairs a RalvaNix language switcher entry, named fully with global::, with the URL it links to.
 */
namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class LanguageSwitcherItemWithUrl
    {
        public global::RalvaNix.Domain.RalvaNix.Pages.LanguageSwitcherItem LanguageSwitcherItem { get; set; }

        public string Url { get; set; }
    }
}
