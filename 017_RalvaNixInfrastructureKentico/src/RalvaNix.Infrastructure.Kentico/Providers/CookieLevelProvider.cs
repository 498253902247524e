/*
 * Wraps the platform's current cookie level provider, resolved once in the constructor, so callers
 * can read the current level, reset it to the configured default, or set it to the Visitor level.
 */
using CMS.Core;
using CMS.Helpers;
using RalvaNix.Domain.Abstractions.Providers;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class CookieLevelProvider : ICookieLevelProvider
    {
        private readonly ICurrentCookieLevelProvider currentCookieLevelProvider;

        public CookieLevelProvider()
        {
            currentCookieLevelProvider = Service.Resolve<ICurrentCookieLevelProvider>();
        }

        public int GetCurrentCookieLevel()
        {
            return currentCookieLevelProvider.GetCurrentCookieLevel();
        }

        public void SetDefaultCookieLevel()
        {
            // The default is fetched fresh on each call before being applied.
            var defaultCookieLevel = currentCookieLevelProvider.GetDefaultCookieLevel();
            currentCookieLevelProvider.SetCurrentCookieLevel(defaultCookieLevel);
        }

        public void SetVisitorCookieLevel()
        {
            currentCookieLevelProvider.SetCurrentCookieLevel(CookieLevel.Visitor);
        }
    }
}
