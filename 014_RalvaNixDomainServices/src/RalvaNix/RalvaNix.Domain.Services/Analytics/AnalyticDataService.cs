/*
 * Gathers the current contact id and the site's current language and country into one AnalyticData
 * object. Each value is fetched from its provider on every call, with nothing cached.
 */
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Analytics;

namespace RalvaNix.Domain.Services.Analytics
{
    public class AnalyticDataService
    {
        private readonly IContactProvider contactProvider;
        private readonly ISiteCultureProvider cultureProvider;

        public AnalyticDataService(IContactProvider contactProvider, ISiteCultureProvider cultureProvider)
        {
            this.contactProvider = contactProvider;
            this.cultureProvider = cultureProvider;
        }

        /// <summary>
        /// The contact id lookup does not take siteName; only the language and country lookups
        /// depend on it.
        /// </summary>
        public AnalyticData GetAnalyticData(string siteName)
        {
            return new AnalyticData()
            {
                ContactId = contactProvider.GetCurrentContactId(),
                Language = cultureProvider.GetSiteCurrentLanguage(siteName),
                Country = cultureProvider.GetSiteCurrentCountry(siteName),
            };
        }
    }
}
