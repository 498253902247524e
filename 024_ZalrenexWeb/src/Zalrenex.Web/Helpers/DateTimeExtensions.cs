/*
 * Formats a date with the given culture's short date pattern. Because no format provider is
 * passed, separators and month names are resolved against the current thread culture.
 */
using System;
using System.Globalization;

namespace Zalrenex.Web.Helpers
{
    public static class DateTimeExtensions
    {
        public static string ToLocalizedDate(this DateTime date, CultureInfo culture)
        {
            return date.ToString(culture.DateTimeFormat.ShortDatePattern);
        }
    }
}
