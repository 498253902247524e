/*
 * Finds the Google Tag Manager code for a culture by searching the language switcher items stored
 * under the default culture for the one whose ContentCulture matches. It yields null when no such
 * item exists.
 */
namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    using Abstractions.RalvaNix.Pages;

    public class GoogleTagManagerService
    {
        private ILanguageSwitcherItemRepository languageSwitcherItemRepository;

        public GoogleTagManagerService(ILanguageSwitcherItemRepository languageSwitcherItemRepository)
        {
            this.languageSwitcherItemRepository = languageSwitcherItemRepository;
        }

        public string GetGoogleTagManagerCode(int siteId, string culture, string defaultCulture)
        {
            return this.languageSwitcherItemRepository
                .GetSingle(siteId, defaultCulture, x => x.ContentCulture == culture)?.GtmCode;
        }
    }
}
