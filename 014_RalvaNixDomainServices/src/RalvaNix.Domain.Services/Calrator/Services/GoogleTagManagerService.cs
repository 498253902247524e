/*
 * Reads a site's tag manager code for a culture. It takes the language switcher items stored under
 * the default culture and picks the one whose ContentCulture equals the requested culture.
 */
using System.Linq.Expressions;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Headers;
using RalvaNix.Domain.Calrator.Headers;

namespace RalvaNix.Domain.Services.Calrator.Services {
    public class GoogleTagManagerService {
        private ILanguageSwitcherItemRepository languageSwitcherItemRepository;

        public GoogleTagManagerService(ILanguageSwitcherItemRepository languageSwitcherItemRepository) {
            this.languageSwitcherItemRepository = languageSwitcherItemRepository;
        }

        public string GetGoogleTagManagerCode(int siteId, string culture, string defaultCulture) {
            // The null-conditional makes a missing item yield null rather than throwing.
            return languageSwitcherItemRepository.GetSingle(siteId, defaultCulture, x => x.ContentCulture == culture)?.GtmCode;
        }
    }
}
