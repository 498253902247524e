/*
 * Extension methods that set a thread's formatting and UI cultures together from one culture name,
 * and read the UI culture back.
 */
using System.Globalization;
using System.Threading;

using Jalvetix.Common.Utils;

namespace RalvaNix.Application.Web.Helpers
{
    public static class ThreadExtensions
    {
        public static void SetUiCulture(this Thread thread, string uiCulture)
        {
            Guard.Null(() => thread);

            // Each culture gets its own CultureInfo built from the same name, and an unknown name
            // makes the constructor throw.
            thread.CurrentCulture = new CultureInfo(uiCulture);
            thread.CurrentUICulture = new CultureInfo(uiCulture);
        }

        public static string GetUiCulture(this Thread thread)
        {
            return thread.CurrentUICulture.Name;
        }

        public static CultureInfo GetUiCultureInfo(this Thread thread)
        {
            return thread.CurrentUICulture;
        }
    }
}
