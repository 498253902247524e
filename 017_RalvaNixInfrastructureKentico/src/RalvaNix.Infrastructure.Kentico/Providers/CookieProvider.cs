/*
 * Reads and writes cookies by name through the platform's CookieHelper, passing name, value and
 * expiry straight through unchanged.
 */
using CMS.Helpers;
using RalvaNix.Domain.Abstractions.Providers;
using System;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class CookieProvider : ICookieProvider
    {
        public void SetCookie(string name, string value, DateTime expires)
        {
            CookieHelper.SetValue(name, value, expires);
        }
        public string GetCookie(string name)
        {
            return CookieHelper.GetValue(name);
        }
    }
}
