/*
 * Reads and writes the anti-forgery cookie named in AntiForgeryConfig. One method derives the
 * cookie and form tokens from the request's cookie, and the other stores a cookie token on the
 * response.
 */
using System.Web;
using System.Web.Helpers;

using Jalvetix.Common.Utils;

namespace RalvaNix.Application.Web.Helpers
{
    public static class CsrfHelper
    {
        public static void GetAntiForgeryTokens(HttpRequestBase request, out string cookieToken, out string formToken)
        {
            Guard.Null(() => request);

            // When the cookie is missing, the ?. hands null to GetTokens instead of throwing.
            AntiForgery.GetTokens(request.Cookies[AntiForgeryConfig.CookieName]?.Value, out cookieToken, out formToken);
        }

        public static void SaveCookieToken(HttpRequestBase request, string token)
        {
            Guard.Null(() => request);

            var cookie = new HttpCookie(AntiForgeryConfig.CookieName, token)
            {
                HttpOnly = true
            };

            if (AntiForgeryConfig.RequireSsl)
            {
                cookie.Secure = true;
            }

            request.RequestContext.HttpContext.Response.Cookies.Set(cookie);
        }
    }
}
