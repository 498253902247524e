/*
 * Returns the GTM code for a site, culture and content-culture alias by loading the
 * language-switcher items whose ContentCulture equals the alias. When several items match, it
 * picks one by flag, then falls back to the "international" item, then to the first item. When
 * nothing matches it returns an empty string.
 */
namespace RalvaNix.Domain.Services.Zalrenex.Services
{
    using global::RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Headers;
    using global::RalvaNix.Domain.Zalrenex.Headers;
    using global::RalvaNix.Domain.Services.Exceptions;
    using System.Linq;

    public class GtmCodeService
    {
        private readonly ILanguageSwitcherItemRepository languageSwitcherItemRepository;

        public GtmCodeService(ILanguageSwitcherItemRepository languageSwitcherItemRepository)
        {
            this.languageSwitcherItemRepository = languageSwitcherItemRepository;
        }

        public string GetGtmCode(int siteId, string culture, string cultureAlias, string flag)
        {
            // An "en-en" request with no flag is treated as "international", so the flag match
            // below picks the international item if there is one.
            if (culture == "en-en" && string.IsNullOrEmpty(flag))
            {
                flag = "international";
            };

            var itemsByCulture = this.languageSwitcherItemRepository.GetAll(siteId, culture, x => x.ContentCulture == cultureAlias);

            if (itemsByCulture.Count() == 1)
            {
                return itemsByCulture.First().GtmCode;
            }
            else if (itemsByCulture.Count() > 1)
            {
                // Flags are compared in lower case, so a flag "DE" matches an item flagged "de". A
                // null flag skips this step.
                var item = itemsByCulture.FirstOrDefault(x => flag != null && x.Flag?.ToLower() == flag.ToLower()) ??
                           itemsByCulture.FirstOrDefault(x => x.Flag == "international") ??
                           itemsByCulture.First();

                return item.GtmCode;
            }

            return string.Empty;
        }
    }
}
