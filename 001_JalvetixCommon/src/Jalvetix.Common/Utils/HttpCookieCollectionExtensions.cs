/*
 * Reads a cookie's value, returning null when the cookie is missing or its expiry has passed.
 */
using System;
using System.Web;

namespace Jalvetix.Common.Utils
{
    public static class HttpCookieCollectionExtensions
    {
        public static string GetValue(this HttpCookieCollection cookies, string name)
        {
            Guard.Null(() => cookies);

            var cookie = cookies[name];

            if (cookie == null)
            {
                return null;
            }

            // DateTime.MinValue is the default Expires when none is set, so such cookies are
            // treated as live.
            if (cookie.Expires < DateTime.Now && cookie.Expires != DateTime.MinValue)
            {
                return null; // Cookie expired
            }

            return cookie.Value;
        }
    }
}
