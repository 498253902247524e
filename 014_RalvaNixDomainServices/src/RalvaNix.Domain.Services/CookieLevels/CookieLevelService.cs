/*
 * Reads and changes the current cookie level by passing each call to an injected cookie level
 * provider.
 */
namespace RalvaNix.Domain.Services.CookieLevels
{
    using global::RalvaNix.Domain.Abstractions.Providers;
    using System;

    public class CookieLevelService
    {
        private readonly ICookieLevelProvider cookieLevelProvider;

        public CookieLevelService(ICookieLevelProvider cookieLevelProvider)
        {
            this.cookieLevelProvider = cookieLevelProvider ?? throw new ArgumentNullException(nameof(cookieLevelProvider));
        }

        public int GetCurrentCookieLevel()
        {
            return cookieLevelProvider.GetCurrentCookieLevel();
        }

        /// <summary>
        /// Does nothing when consent is agreed, so only a false argument resets the provider to its
        /// default level, and calling it with true leaves any level set earlier in place.
        /// </summary>
        public void SetCurrentCookieLevelWhenConsentIsNotAgreed(bool isAgreed)
        {
            if (isAgreed)
            {
                return;
            }

            cookieLevelProvider.SetDefaultCookieLevel();
        }

        public void SetCurrentCookieLevelWhenConsentIsAgreed()
        {
            cookieLevelProvider.SetVisitorCookieLevel();
        }
    }
}
