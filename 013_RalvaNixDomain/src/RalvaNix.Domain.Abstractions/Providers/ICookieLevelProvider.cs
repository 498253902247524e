/*
 * Reads the current cookie level as an int and sets either the default level or the visitor level.
 */
namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface ICookieLevelProvider
    {
        int GetCurrentCookieLevel();
        void SetDefaultCookieLevel();
        void SetVisitorCookieLevel();
    }
}
