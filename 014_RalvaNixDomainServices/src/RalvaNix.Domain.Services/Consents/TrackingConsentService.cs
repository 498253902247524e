/*
 * Maps a site name to a per-site tracking consent name and uses that name to check, record or look
 * up the consent. Checking and accepting go through the acceptance provider for the current
 * contact, while the consent definition is read from the repository for a culture. Every public
 * method derives the name through the same private switch.
 */
namespace RalvaNix.Domain.Services.Consents
{
    using System;
    using System.Linq;
    using global::RalvaNix.Domain.Abstractions.Providers;
    using global::RalvaNix.Domain.Abstractions.Repositories.Consents;
    using global::RalvaNix.Domain.Consents;

    public class TrackingConsentService
    {
        private readonly IConsentAcceptanceProvider consentAcceptanceProvider;
        private readonly IConsentRepository consentRepository;

        public TrackingConsentService(IConsentAcceptanceProvider consentAcceptanceProvider, IConsentRepository consentRepository)
        {
            this.consentAcceptanceProvider = consentAcceptanceProvider ?? throw new ArgumentNullException(nameof(consentAcceptanceProvider));
            this.consentRepository = consentRepository ?? throw new ArgumentNullException(nameof(consentRepository));
        }

        public bool IsTrackingConsentAccepted(string siteName)
        {
            return consentAcceptanceProvider.IsAcceptedByCurrentContact(GetConsentName(siteName));
        }

        public Guid AcceptTrackingConsent(string siteName)
        {
            return consentAcceptanceProvider.AcceptByCurrentContact(GetConsentName(siteName));
        }

        /// <summary>
        /// Loads all consents for the culture and returns the first whose Name equals the mapped
        /// name, or null when none matches.
        /// </summary>
        public Consent GetTrackingConsent(string siteName, string culture)
        {
            string consentName = GetConsentName(siteName);
            return consentRepository.GetAll(culture).FirstOrDefault(x => x.Name == consentName);
        }

        /// <summary>
        /// Each listed site name maps to itself followed by ".TrackingConsent", so "Donuts" gives
        /// "Donuts.TrackingConsent"; matching is case-sensitive, and any other name, including
        /// null, yields null.
        /// </summary>
        private string GetConsentName(string siteName)
        {
            switch(siteName)
            {
                case "Zalrenex":
                    return "Zalrenex.TrackingConsent";

                case "Dorbebex":
                    return "Dorbebex.TrackingConsent";

                case "Donuts":
                    return "Donuts.TrackingConsent";

                case "DonutsB2B":
                    return "DonutsB2B.TrackingConsent";

                case "Zaltetix":
                    return "Zaltetix.TrackingConsent";

                case "RalvaNix":
                    return "RalvaNix.TrackingConsent";

                case "BakerySolutions":
                    return "BakerySolutions.TrackingConsent";

                case "Calrator":
                    return "Calrator.TrackingConsent";

                default:
                    return null;
            }            
        }
    }
}
