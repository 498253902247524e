/*
 * Exposes Kentico resource strings, settings keys and web.config app settings through
 * IResourceProvider. Overloads without a culture or site fill in the current culture code or
 * current site name and pass them to the explicit overload. Each generic form reads the setting as
 * a string first and converts it to T with ValidationHelper.GetValue.
 */
using CMS.DataEngine;
using CMS.Helpers;
using CMS.Localization;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.Providers;
using System.Web.Configuration;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class KenticoResourceProvider : IResourceProvider
    {
        public string GetResourceString(string name)
        {
            return GetResourceString(name, LocalizationContext.CurrentCulture.CultureCode);
        }

        public string GetResourceString(string name, string culture)
        {
            return ResHelper.GetString(name, culture, true);
        }

        public string GetLocalizedString(string text)
        {
            return GetLocalizedString(text, LocalizationContext.CurrentCulture.CultureCode);
        }

        public string GetLocalizedString(string text, string culture)
        {
            return ResHelper.LocalizeString(text, culture, false, true);
        }

        public string GetSettingsKey(string key)
        {
            return GetSettingsKey(SiteContext.CurrentSiteName, key);
        }

        public string GetSettingsKey(string siteName, string key)
        {
            return SettingsKeyInfoProvider.GetValue(key, siteName);
        }

        public string GetSettingsKey(int siteId, string key)
        {
            return SettingsKeyInfoProvider.GetValue(key, siteId);
        }

        public T GetSettingsKey<T>(string key)
        {
            return GetSettingsKey<T>(SiteContext.CurrentSiteName, key);
        }

        public T GetSettingsKey<T>(string siteName, string key)
        {
            // A value that cannot be converted yields the default of T from ValidationHelper
            // rather than an exception.
            return ValidationHelper.GetValue<T>(GetSettingsKey(siteName, key));
        }

        public T GetSettingsKey<T>(int siteId, string key)
        {
            return ValidationHelper.GetValue<T>(GetSettingsKey(siteId, key));
        }

        /// <summary>
        /// Reads the key at global scope with no site; SetGlobalSettingsKey below writes that same
        /// scope.
        /// </summary>
        public string GetGlobalSettingsKey(string key)
        {
            return SettingsKeyInfoProvider.GetValue(key);
        }

        public T GetGlobalSettingsKey<T>(string key)
        {
            return ValidationHelper.GetValue<T>(GetGlobalSettingsKey(key));
        }

        public void SetGlobalSettingsKey(string key, object value)
        {
            SettingsKeyInfoProvider.SetGlobalValue(key, value);
        }

        public string GetWebConfigAppSettingsKey(string key)
        {
            // AppSettings returns null for a key that is not present in web.config.
            return WebConfigurationManager.AppSettings[key];
        }
    }
}
