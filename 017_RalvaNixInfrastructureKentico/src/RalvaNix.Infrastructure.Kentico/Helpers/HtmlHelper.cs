/*
 * Resolves URLs in rich-text HTML through the CMS HTMLHelper.ResolveUrls, passing null and true.
 */
using CMS.Helpers;

namespace RalvaNix.Infrastructure.Kentico.Helpers
{
    public static class HtmlHelper
    {
        public static string ResolveRichTextHtml(string html)
        {
            return HTMLHelper.ResolveUrls(html, null, true);
        }
    }
}
