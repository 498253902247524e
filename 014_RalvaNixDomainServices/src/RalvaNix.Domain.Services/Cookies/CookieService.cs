/*
 * Passes cookie reads and writes straight to the injected cookie provider, without checking or
 * changing names, values or expiry dates.
 */
using RalvaNix.Domain.Abstractions.Providers;
using System;

namespace RalvaNix.Domain.Services.Cookies
{
    public class CookieService
    {
        private readonly ICookieProvider cookieProvider;

        public CookieService(ICookieProvider cookieProvider)
        {
            // No null check is made, so a missing provider only fails when a method is first
            // called.
            this.cookieProvider = cookieProvider;
        }

        public void SetCookie(string name, string value, DateTime expires)
        {
            cookieProvider.SetCookie(name, value, expires);
        }

        public string GetCookie(string name)
        {
            return cookieProvider.GetCookie(name);
        }
    }
}
