/*
 * Finds the GTM code stored on the language switcher item whose content culture matches a given
 * culture alias.
 */
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Headers;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class GtmCodeService
    {
        private readonly ILanguageSwitcherItemRepository languageSwitcherItemRepository;

        public GtmCodeService
        (
            ILanguageSwitcherItemRepository languageSwitcherItemRepository
        )
        {
            this.languageSwitcherItemRepository = languageSwitcherItemRepository;
        }

        public string GetGtmCode(int siteId, string culture, string cultureAlias)
        {
            // Items are filtered by ContentCulture equal to cultureAlias. The null-conditional
            // returns null instead of throwing when no item matches.
            return languageSwitcherItemRepository.GetSingle(siteId, culture, x => x.ContentCulture == cultureAlias)?.GtmCode;
        }
    }
}
