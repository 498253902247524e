using RalvaNix.Domain.Consents;
using RalvaNix.Domain.Services.Consents;

namespace RalvaNix.Application.Web.Facades
{
    /// <summary>
    /// Resolves consents in the current site's culture, so callers supply only the consent name and
    /// never a culture.
    /// </summary>
    public class ConsentFacade
    {
        public const string ItemKey = nameof(ConsentFacade);

        private readonly ConsentService consentService;
        private readonly SiteFacade siteFacade;

        public ConsentFacade(ConsentService consentService, SiteFacade siteFacade)
        {
            this.consentService = consentService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Gets the consent by its name
        /// </summary>
        /// <param name="name">The consent name, so it should identify the type of consent.</param>
        /// <returns>The requested consent</returns>
        public Consent GetConsent(string name)
        {
            // The culture is read on every call rather than stored, so each request uses its own
            // current culture.
            var culture = this.siteFacade.GetCurrentCulture();

            return this.consentService.GetConsent(name, culture);
        }
    }
}
