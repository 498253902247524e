/*
 * Writes a named cookie with a value and an expiry time, and reads a cookie by name.
 */
using System;

namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface ICookieProvider
    {
        void SetCookie(string name, string value, DateTime expires);
        string GetCookie(string name);
    }
}
