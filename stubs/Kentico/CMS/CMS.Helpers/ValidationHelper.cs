// Stand-in for Kentico 12 (CMS.Helpers): value conversions with defaults, culture-aware like Kentico's.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace CMS.Helpers
{
    public static class ValidationHelper
    {
        public static Regex EmailRegExp { get; } = new Regex(@"^[a-zA-Z0-9_\-\+]+(\.[a-zA-Z0-9_\-\+]+)*@[a-zA-Z0-9_\-]+(\.[a-zA-Z0-9_\-]+)*\.[a-zA-Z]{2,}$", RegexOptions.Compiled);

        private static bool IsNull(object value) => value == null || value is DBNull;

        private static CultureInfo Culture(string culture) => string.IsNullOrEmpty(culture) ? CultureInfo.CurrentCulture : new CultureInfo(culture);

        public static string GetString(object value, string defaultValue, string culture = null)
        {
            if (IsNull(value)) return defaultValue;
            return value is string s ? s : Convert.ToString(value, Culture(culture));
        }

        public static int GetInteger(object value, int defaultValue, string culture = null)
        {
            if (IsNull(value)) return defaultValue;
            switch (value)
            {
                case int i: return i;
                case bool b: return b ? 1 : 0;
                case Enum e: return Convert.ToInt32(e);
                case string s:
                    if (int.TryParse(s, NumberStyles.Integer, Culture(culture), out var r)) return r;
                    if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out r)) return r;
                    return defaultValue;
                case IConvertible c:
                    try { return Convert.ToInt32(c, CultureInfo.InvariantCulture); } catch { return defaultValue; }
            }
            return defaultValue;
        }

        public static long GetLong(object value, long defaultValue, string culture = null)
        {
            if (IsNull(value)) return defaultValue;
            if (value is string s) return long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var r) ? r : defaultValue;
            try { return Convert.ToInt64(value, CultureInfo.InvariantCulture); } catch { return defaultValue; }
        }

        public static bool GetBoolean(object value, bool defaultValue, string culture = null)
        {
            if (IsNull(value)) return defaultValue;
            switch (value)
            {
                case bool b: return b;
                case string s:
                    s = s.Trim();
                    if (bool.TryParse(s, out var r)) return r;
                    if (s == "1") return true;
                    if (s == "0") return false;
                    return defaultValue;
                case IConvertible c:
                    try { return Convert.ToDecimal(c, CultureInfo.InvariantCulture) != 0; } catch { return defaultValue; }
            }
            return defaultValue;
        }

        public static Guid GetGuid(object value, Guid defaultValue)
        {
            if (IsNull(value)) return defaultValue;
            if (value is Guid g) return g;
            return Guid.TryParse(value.ToString().Trim(), out g) ? g : defaultValue;
        }

        public static DateTime GetDateTime(object value, DateTime defaultValue, string culture = null)
        {
            if (IsNull(value)) return defaultValue;
            if (value is DateTime d) return d;
            if (value is DateTimeOffset o) return o.LocalDateTime;
            if (value is string s)
            {
                if (DateTime.TryParse(s, Culture(culture), DateTimeStyles.None, out d)) return d;
                if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            }
            return defaultValue;
        }

        public static DateTime GetDateTime(object value, DateTime defaultValue, CultureInfo culture)
        {
            return GetDateTime(value, defaultValue, culture?.Name);
        }

        public static DateTime GetDate(object value, DateTime defaultValue, string culture = null)
        {
            var d = GetDateTime(value, defaultValue, culture);
            return d == defaultValue ? d : d.Date;
        }

        public static double GetDouble(object value, double defaultValue, string culture = null)
        {
            if (IsNull(value)) return defaultValue;
            if (value is string s)
            {
                if (double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, Culture(culture), out var r)) return r;
                return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out r) ? r : defaultValue;
            }
            try { return Convert.ToDouble(value, CultureInfo.InvariantCulture); } catch { return defaultValue; }
        }

        public static decimal GetDecimal(object value, decimal defaultValue, string culture = null)
        {
            if (IsNull(value)) return defaultValue;
            if (value is string s)
            {
                if (decimal.TryParse(s, NumberStyles.Number, Culture(culture), out var r)) return r;
                return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out r) ? r : defaultValue;
            }
            try { return Convert.ToDecimal(value, CultureInfo.InvariantCulture); } catch { return defaultValue; }
        }

        public static T GetValue<T>(object value, T defaultValue = default(T))
        {
            if (IsNull(value)) return defaultValue;
            if (value is T t) return t;
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            object r;
            if (type == typeof(string)) r = GetString(value, null);
            else if (type == typeof(int)) r = GetInteger(value, 0);
            else if (type == typeof(long)) r = GetLong(value, 0);
            else if (type == typeof(bool)) r = GetBoolean(value, false);
            else if (type == typeof(Guid)) r = GetGuid(value, Guid.Empty);
            else if (type == typeof(DateTime)) r = GetDateTime(value, DateTime.MinValue);
            else if (type == typeof(double)) r = GetDouble(value, 0);
            else if (type == typeof(decimal)) r = GetDecimal(value, 0);
            else if (type.IsEnum) r = value is string es ? Enum.Parse(type, es, true) : Enum.ToObject(type, GetInteger(value, 0));
            else
            {
                try { r = Convert.ChangeType(value, type, CultureInfo.InvariantCulture); } catch { return defaultValue; }
            }
            return (T)r;
        }

        public static bool IsEmail(object value) => !IsNull(value) && EmailRegExp.IsMatch(value.ToString());
    }

    public static class DateTimeHelper
    {
        public static readonly DateTime ZERO_TIME = DateTime.MinValue;
    }
}
