/*
 * Builds a document URL with language from an alias path and a URL path, and derives a URL part
 * for a named site.
 */
namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface IUrlProvider
    {
        string GetDocumentUrlWithLanguage(string nodeAliasPath, string documentUrlPath);
        string GetSafeUrlPart(string part, string siteName);
    }
}
