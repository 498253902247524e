// Stand-in for Kentico 12 (CMS.Helpers): data, text, URL, HTML, resource string, culture and cookie helpers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using CMS.Core;
using CMS.DataEngine;
using CMS.Localization;
using CMS.SiteProvider;

namespace CMS.Helpers
{
    public static class DataHelper
    {
        public static bool DataSourceIsEmpty(object dataSource)
        {
            switch (dataSource)
            {
                case null: return true;
                case DataSet ds: return ds.Tables.Count == 0 || ds.Tables.Cast<DataTable>().All(t => t.Rows.Count == 0);
                case DataTable dt: return dt.Rows.Count == 0;
                case DataView dv: return dv.Count == 0;
                case IEnumerable e: return !e.GetEnumerator().MoveNext();
            }
            return false;
        }

        public static string GetNotEmpty(object value, string defaultValue)
        {
            var s = ValidationHelper.GetString(value, null);
            return string.IsNullOrEmpty(s) ? defaultValue : s;
        }
    }

    public enum CutTextEnum { Start, End, Middle }

    public static class TextHelper
    {
        public static string LimitLength(string text, int maxLength, string padString = "...", bool wholeWords = false, CutTextEnum cutLocation = CutTextEnum.End)
        {
            if (text == null || text.Length <= maxLength) return text;
            padString = padString ?? "";
            var keep = Math.Max(0, maxLength - padString.Length);
            switch (cutLocation)
            {
                case CutTextEnum.Start: return padString + text.Substring(text.Length - keep);
                case CutTextEnum.Middle: return text.Substring(0, keep / 2) + padString + text.Substring(text.Length - (keep - keep / 2));
            }
            var cut = text.Substring(0, keep);
            if (wholeWords && cut.LastIndexOf(' ') > 0 && !char.IsWhiteSpace(text[keep])) cut = cut.Substring(0, cut.LastIndexOf(' '));
            return cut.TrimEnd() + padString;
        }
    }

    public static class HTMLHelper
    {
        public static string ResolveUrls(string inputText, string applicationPath, bool resolvePortalUrls = true)
        {
            if (string.IsNullOrEmpty(inputText)) return inputText;
            var app = (applicationPath ?? HttpRuntime.AppDomainAppVirtualPath ?? "/").TrimEnd('/');
            return Regex.Replace(inputText, @"(?<=(src|href|data|action|background)\s*=\s*[""']|url\(\s*[""']?)~/", app + "/", RegexOptions.IgnoreCase);
        }

        public static string HTMLEncode(string text) => HttpUtility.HtmlEncode(text);
    }

    public static class URLHelper
    {
        public static string ForbiddenCharactersReplacement(string siteName = null)
        {
            return DataHelper.GetNotEmpty(SettingsKeyInfoProvider.GetValue("CMSForbiddenCharactersReplacement", siteName), "-");
        }

        public static string GetSafeUrlPart(string url, string siteName, bool replaceDiacritics = true)
        {
            if (string.IsNullOrEmpty(url)) return url;
            if (replaceDiacritics)
            {
                var sb = new StringBuilder();
                foreach (var c in url.Normalize(NormalizationForm.FormD))
                    if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) sb.Append(c);
                url = sb.ToString().Normalize(NormalizationForm.FormC);
            }
            var r = ForbiddenCharactersReplacement(siteName);
            url = Regex.Replace(url, @"[^\p{L}\p{N}_\-~]", r);
            if (r.Length > 0) url = Regex.Replace(url, "(" + Regex.Escape(r) + ")+", r).Trim(r[0]);
            return url;
        }

        public static string RemoveQuery(string url)
        {
            if (url == null) return null;
            var i = url.IndexOf('?');
            return i < 0 ? url : url.Substring(0, i);
        }

        public static string RemoveFirstPart(string url, string separator)
        {
            if (string.IsNullOrEmpty(url)) return url;
            var i = url.IndexOf(separator, StringComparison.Ordinal);
            return i < 0 ? url : url.Substring(i);
        }

        public static string GetVirtualPath(string url)
        {
            if (string.IsNullOrEmpty(url)) return url;
            if (Uri.TryCreate(url, UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)) url = uri.PathAndQuery;
            if (url.StartsWith("~")) return url;
            var app = (HttpRuntime.AppDomainAppVirtualPath ?? "/").TrimEnd('/');
            if (app.Length > 0 && url.StartsWith(app, StringComparison.OrdinalIgnoreCase)) url = url.Substring(app.Length);
            return "~" + (url.StartsWith("/") ? url : "/" + url);
        }
    }

    public static class ResHelper
    {
        public static string GetString(string stringName, string culture = null, bool useDefaultCulture = true)
        {
            culture = culture ?? LocalizationContext.CurrentCulture?.CultureCode;
            StandInData.EnsureLoaded();
            foreach (var c in new[] { culture, useDefaultCulture ? CultureHelper.GetDefaultCultureCode(SiteContext.CurrentSiteName) : null, useDefaultCulture ? "en-US" : null }.Where(c => c != null).Distinct())
                if (StandInData.Resources.TryGetValue(c, out var strings) && strings.TryGetValue(stringName, out var text)) return text;
            return stringName;
        }

        public static string LocalizeString(string inputText, string culture = null, bool encode = false, bool useDefaultCulture = true)
        {
            if (string.IsNullOrEmpty(inputText)) return inputText;
            var result = Regex.Replace(inputText, @"\{\$\s*(.+?)\s*\$\}", m => GetString(m.Groups[1].Value, culture, useDefaultCulture));
            return encode ? HttpUtility.HtmlEncode(result) : result;
        }
    }

    public static class CultureHelper
    {
        public static string GetDefaultCultureCode(string siteName)
        {
            var site = SiteInfoProvider.GetSiteInfo(siteName);
            return DataHelper.GetNotEmpty(site?.SiteDefaultCulture, DataHelper.GetNotEmpty(SettingsKeyInfoProvider.GetValue("CMSDefaultCultureCode", siteName), "en-US"));
        }

        public static string GetPreferredCulture() => LocalizationContext.PreferredCultureCode;

        public static void SetPreferredCulture(string cultureCode) => LocalizationContext.PreferredCultureCode = cultureCode;

        public static void SetPreferredUICultureCode(string cultureCode) => LocalizationContext.PreferredUICultureCode = cultureCode;
    }

    public static class CMSHttpContext
    {
        public static HttpContextBase Current => HttpContext.Current == null ? null : new HttpContextWrapper(HttpContext.Current);
    }

    public static class RequestContext
    {
        public static string CurrentDomain => HttpContext.Current?.Request.Url.Host;
        public static string URL => HttpContext.Current?.Request.Url.ToString();
        public static string CurrentURL => HttpContext.Current?.Request.RawUrl;
    }

    public static class CookieLevel
    {
        public const int None = -1000;
        public const int System = -100;
        public const int Essential = -100;
        public const int Editor = 100;
        public const int Visitor = 200;
        public const int All = 1000;
    }

    public static class CookieHelper
    {
        private static readonly Dictionary<string, Tuple<int, bool>> registered = new Dictionary<string, Tuple<int, bool>>(StringComparer.OrdinalIgnoreCase);

        public static void RegisterCookie(string name, int level, bool isSystem)
        {
            if (string.IsNullOrEmpty(name)) return;
            lock (registered) registered[name] = Tuple.Create(level, isSystem);
        }

        public static int GetCookieLevel(string name)
        {
            lock (registered) return registered.TryGetValue(name, out var r) ? r.Item1 : CookieLevel.All;
        }

        public static string GetValue(string name)
        {
            var context = HttpContext.Current;
            if (context == null) return null;
            return context.Response.Cookies.AllKeys.Contains(name) ? context.Response.Cookies[name].Value : context.Request.Cookies[name]?.Value;
        }

        public static void SetValue(string name, string value, DateTime expires)
        {
            var context = HttpContext.Current;
            if (context == null) return;
            var current = Service.Resolve<ICurrentCookieLevelProvider>().GetCurrentCookieLevel();
            if (GetCookieLevel(name) > current) return;
            context.Response.Cookies.Set(new HttpCookie(name, value) { Expires = expires, Path = "/" });
        }

        public static void Remove(string name)
        {
            var context = HttpContext.Current;
            context?.Response.Cookies.Set(new HttpCookie(name, "") { Expires = DateTime.Now.AddDays(-1), Path = "/" });
        }
    }

    public interface ICurrentCookieLevelProvider
    {
        int GetCurrentCookieLevel();
        void SetCurrentCookieLevel(int level);
        int GetDefaultCookieLevel();
    }

    internal class CurrentCookieLevelProvider : ICurrentCookieLevelProvider
    {
        private const string CookieName = "CMSCookieLevel";

        public int GetCurrentCookieLevel()
        {
            var value = HttpContext.Current == null ? null : CookieHelper.GetValue(CookieName);
            return value == null ? GetDefaultCookieLevel() : ValidationHelper.GetInteger(value, GetDefaultCookieLevel());
        }

        public void SetCurrentCookieLevel(int level)
        {
            HttpContext.Current?.Response.Cookies.Set(new HttpCookie(CookieName, level.ToString(System.Globalization.CultureInfo.InvariantCulture)) { Expires = DateTime.Now.AddYears(1), Path = "/" });
        }

        public int GetDefaultCookieLevel()
        {
            var value = SettingsKeyInfoProvider.GetValue("CMSDefaultCookieLevel", SiteContext.CurrentSiteName);
            switch ((value ?? "").ToLowerInvariant())
            {
                case "none": return CookieLevel.None;
                case "essential":
                case "system": return CookieLevel.Essential;
                case "editor": return CookieLevel.Editor;
                case "visitor": return CookieLevel.Visitor;
                case "": case "all": return CookieLevel.All;
            }
            return ValidationHelper.GetInteger(value, CookieLevel.All);
        }
    }
}
