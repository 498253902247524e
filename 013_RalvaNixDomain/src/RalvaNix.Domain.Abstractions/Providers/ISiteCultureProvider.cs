/*
 * Answers culture questions for the visitor and for sites. It gives the names and current values
 * of the preferred culture and UI culture cookies. It lists a site's cultures, either as a
 * sequence or keyed by alias, by site id or site name. For a named site it also gives the current
 * culture, language and country, the default culture and the default culture alias.
 */
using System.Collections.Generic;
using System.Globalization;

namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface ISiteCultureProvider
    {
        string GetPreferredCultureCookieName();
        string GetPreferredUICultureCookieName();
        string GetPreferredCulture();
        string GetPreferredUICulture();
        IEnumerable<CultureInfo> GetSiteCultures(int siteId);
        Dictionary<string, CultureInfo> GetSiteCulturesWithAlias(int siteId);
        Dictionary<string, CultureInfo> GetSiteCulturesWithAlias(string siteName);
        CultureInfo GetSiteCurrentCulture(string siteName);
        string GetSiteCurrentLanguage(string siteName);
        string GetSiteCurrentCountry(string siteName);
        CultureInfo GetSiteDefaultCulture(string siteName);
        string GetSiteDefaultCultureAlias(string siteName);
    }
}
