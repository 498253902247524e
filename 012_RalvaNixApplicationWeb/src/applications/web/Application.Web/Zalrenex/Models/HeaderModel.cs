/*
 * Gathers the header's navigation links, language switcher entries, and three string-keyed
 * dictionaries for localization, URLs and search; all start null.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models
{
    using System.Collections.Generic;

    public class HeaderModel
    {
        public IEnumerable<LinkModel> Navigation { get; set; }

        public IEnumerable<LanguageSwitcherItemModel> LanguageSwitcher { get; set; }

        public Dictionary<string, string> Localization { get; set; }

        public Dictionary<string, string> Url { get; set; }

        public Dictionary<string, string> Search { get; set; }
    }
}
