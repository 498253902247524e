/*
 * Reads localized resource strings, optionally for a given culture, and localizes free text. It
 * also reads settings keys by key, per site, as a typed value, or globally.
 */
namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface IResourceProvider
    {
        string GetResourceString(string name);
        string GetResourceString(string name, string culture);
        string GetLocalizedString(string text, string culture);
        string GetSettingsKey(string key);
        string GetSettingsKey(int siteId, string key);
        T GetSettingsKey<T>(string key);
        string GetGlobalSettingsKey(string key);
    }
}
