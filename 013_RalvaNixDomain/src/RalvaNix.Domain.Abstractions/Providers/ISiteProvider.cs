/*
 * Gives the current site's name and id, resolves a site id from a name, and reports whether
 * preview mode is on.
 */
namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface ISiteProvider
    {
        string GetCurrentSiteName();
        int GetCurrentSiteId();
        int GetSiteId(string siteName);
        bool IsPreviewMode();
    }
}
