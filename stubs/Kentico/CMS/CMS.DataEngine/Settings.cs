// Stand-in for Kentico 12 (CMS.DataEngine): settings keys from settings.json, a site's value falling back to the global one.
using System;
using CMS.Helpers;
using CMS.SiteProvider;

namespace CMS.DataEngine
{
    public static class SettingsKeyInfoProvider
    {
        public static string GetValue(string keyName) => Get(keyName, null);

        public static string GetValue(string keyName, string siteName) => Get(keyName, siteName);

        public static string GetValue(string keyName, int siteId) => Get(keyName, SiteInfoProvider.GetSiteName(siteId));

        public static bool GetBoolValue(string keyName, string siteName = null) => ValidationHelper.GetBoolean(Get(keyName, siteName), false);

        public static bool GetBoolValue(string keyName, int siteId) => ValidationHelper.GetBoolean(GetValue(keyName, siteId), false);

        public static int GetIntValue(string keyName, string siteName = null) => ValidationHelper.GetInteger(Get(keyName, siteName), 0);

        public static void SetGlobalValue(string keyName, object value) => SetValue(keyName, null, value);

        public static void SetValue(string keyName, string siteName, object value)
        {
            StandInData.EnsureLoaded();
            lock (StandInData.Sync)
            {
                if (string.IsNullOrEmpty(siteName)) StandInData.GlobalSettings[keyName] = value;
                else
                {
                    if (!StandInData.SiteSettings.TryGetValue(siteName, out var site)) StandInData.SiteSettings[siteName] = site = StandInData.NewRow();
                    site[keyName] = value;
                }
            }
            CacheHelper.TouchKey("cms.settingskey|" + keyName.ToLowerInvariant());
        }

        private static string Get(string keyName, string siteName)
        {
            StandInData.EnsureLoaded();
            lock (StandInData.Sync)
            {
                if (!string.IsNullOrEmpty(siteName) && StandInData.SiteSettings.TryGetValue(siteName, out var site) && site.TryGetValue(keyName, out var v) && v != null)
                    return ValidationHelper.GetString(v, null, "en-US");
                return StandInData.GlobalSettings.TryGetValue(keyName, out var g) ? ValidationHelper.GetString(g, null, "en-US") : null;
            }
        }
    }
}
