using System;
using System.Text.RegularExpressions;

namespace RalvaNix.Infrastructure.Kentico.Helpers
{
    /// <summary>
    /// Document URL paths are stored with the culture in front (/{culture}/{parent}/{alias}); page URLs are without it.
    /// </summary>
    public static class PageUrlHelper
    {
        public static string GetPageUrl(string culture, string documentUrlPath)
        {
            var path = Regex.Replace(documentUrlPath ?? string.Empty, "^/?" + Regex.Escape(culture ?? string.Empty) + "(?=/|$)", string.Empty, RegexOptions.IgnoreCase);
            return "/" + string.Join("/", path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
        }

        public static string GetDocumentUrlPath(string culture, string urlPath)
        {
            return ("/" + culture + GetPageUrl(culture, urlPath)).TrimEnd('/');
        }
    }
}
