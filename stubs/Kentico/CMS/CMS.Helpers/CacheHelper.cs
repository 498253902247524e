// Stand-in for Kentico 12 (CMS.Helpers): an in-memory cache with expiry and dependency keys that TouchKey invalidates.
using System;
using System.Collections.Generic;
using System.Linq;
using CMS.DataEngine;

namespace CMS.Helpers
{
    public class CMSCacheDependency
    {
        public CMSCacheDependency(IEnumerable<string> cacheKeys)
        {
            CacheKeys = (cacheKeys ?? new string[0]).Where(k => !string.IsNullOrEmpty(k)).Select(k => k.ToLowerInvariant()).ToArray();
        }

        public string[] CacheKeys { get; }
    }

    public class CacheSettings
    {
        private bool? cached;

        public CacheSettings(double cacheMinutes, params object[] cacheItemNameParts)
        {
            CacheMinutes = cacheMinutes;
            CacheItemName = string.Join("|", (cacheItemNameParts ?? new object[0]).Select(p => Convert.ToString(p, System.Globalization.CultureInfo.InvariantCulture))).ToLowerInvariant();
        }

        public double CacheMinutes { get; set; }
        public string CacheItemName { get; set; }
        public CMSCacheDependency CacheDependency { get; set; }

        public bool Cached
        {
            get => cached ?? CacheMinutes > 0;
            set => cached = value;
        }
    }

    public static class CacheHelper
    {
        private class Entry
        {
            public object Value;
            public DateTime Expires;
            public long Version;
            public string[] Keys;
        }

        private static readonly Dictionary<string, Entry> items = new Dictionary<string, Entry>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, long> touched = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);
        private static long version;

        public static T Cache<T>(Func<T> loadMethod, CacheSettings settings) => Cache(cs => loadMethod(), settings);

        public static T Cache<T>(Func<CacheSettings, T> loadMethod, CacheSettings settings)
        {
            if (settings.Cached && TryGetItem(settings.CacheItemName, out T cachedValue)) return cachedValue;
            var value = loadMethod(settings);
            if (settings.Cached && settings.CacheMinutes > 0)
                Add(settings.CacheItemName, value, settings.CacheDependency, DateTime.Now.AddMinutes(settings.CacheMinutes), TimeSpan.Zero);
            return value;
        }

        public static void Add(string key, object value, CMSCacheDependency dependencies, DateTime absoluteExpiration, TimeSpan slidingExpiration)
        {
            // slidingExpiration is ignored here and only the absolute expiry applies, unlike
            // Kentico, which honours a sliding expiration.
            lock (items)
                items[key.ToLowerInvariant()] = new Entry { Value = value, Expires = absoluteExpiration, Version = ++version, Keys = dependencies?.CacheKeys ?? new string[0] };
        }

        public static bool TryGetItem<T>(string key, out T value)
        {
            value = default(T);
            lock (items)
            {
                if (!items.TryGetValue(key.ToLowerInvariant(), out var e)) return false;
                if (e.Expires <= DateTime.Now || e.Keys.Any(k => touched.TryGetValue(k, out var t) && t > e.Version))
                {
                    items.Remove(key.ToLowerInvariant());
                    return false;
                }
                if (!(e.Value is T) && e.Value != null) return false;
                value = (T)e.Value;
                return true;
            }
        }

        public static void TouchKey(string key, bool logTask = true, bool ensureKey = false)
        {
            // logTask and ensureKey are ignored here, so no web farm task is logged, whereas
            // Kentico logs one for the other servers when logTask is true.
            lock (items) touched[key.ToLowerInvariant()] = ++version;
        }

        public static void Remove(string key)
        {
            lock (items) items.Remove(key.ToLowerInvariant());
        }

        public static void ClearCache(string key = null)
        {
            lock (items)
            {
                if (key == null) items.Clear();
                else foreach (var k in items.Keys.Where(k => k.StartsWith(key.ToLowerInvariant())).ToList()) items.Remove(k);
            }
        }

        public static CMSCacheDependency GetCacheDependency(params string[] dependencyCacheKeys) => new CMSCacheDependency(dependencyCacheKeys);

        public static CMSCacheDependency GetCacheDependency(IEnumerable<string> dependencyCacheKeys) => new CMSCacheDependency(dependencyCacheKeys);

        public static int CacheMinutes(string siteName = null)
        {
            return ValidationHelper.GetInteger(SettingsKeyInfoProvider.GetValue("CMSCacheMinutes", siteName ?? SiteProvider.SiteContext.CurrentSiteName), 0);
        }

        public static string GetCultureCacheKey(string cultureCode) => (cultureCode ?? "").ToLowerInvariant();
    }
}
