/*
 * Wraps Kentico URL helpers: builds a page URL from its alias and URL paths with every "~"
 * removed, so "~/a/b" becomes "/a/b", and makes text URL-safe.
 */
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.Helpers;
using RalvaNix.Domain.Abstractions.Providers;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class KenticoUrlProvider : IUrlProvider
    {
        public string GetDocumentUrlWithLanguage(string nodeAliasPath, string documentUrlPath)
        {
            return DocumentURLProvider.GetUrl(nodeAliasPath, documentUrlPath, null, null, null).Replace("~", string.Empty);
        }

        public string GetSafeUrlPart(string part, string siteName)
        {
            return URLHelper.GetSafeUrlPart(part, siteName, true);
        }
    }
}
