/*
 * Gathers the header's localized strings, its navigation and language-switcher links, social and
 * info links, a contact string, search settings and a URL dictionary.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Links;
using RalvaNix.Models.Search;

namespace RalvaNix.Application.Models.General
{
    public class HeaderModel
    {
        public Dictionary<string, string> Localization { get; set; }

        public IEnumerable<NavigationLinkModel> Navigation { get; set; }

        public List<NavigationLinkModel> LanguageSwitcher { get; set; }

        public List<SocialLinkModel> SocialLinks { get; set; }

        public List<FooterInfoLinkModel> InfoLinks { get; set; }

        public string Contact { get; set; }

        /// <summary>
        /// SearchModel is declared in RalvaNix.Models.Search, not in Application.Models.Search,
        /// which is why that namespace is imported here.
        /// </summary>
        public SearchModel Search { get; set; }

        public Dictionary<string, string> Url { get; set; }
    }
}
