/*
 * Joins two concerns about consents. Whether the current contact has accepted a consent, and
 * recording that acceptance, go to the acceptance provider. Looking up a consent's definition by
 * name in a culture goes to the repository. The two paths share no state.
 */
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Repositories.Consents;
using RalvaNix.Domain.Consents;
using System;
using System.Linq;

namespace RalvaNix.Domain.Services.Consents
{
    public class ConsentService
    {
        private readonly IConsentAcceptanceProvider consentAcceptanceProvider;
        private readonly IConsentRepository consentRepository;

        public ConsentService(
            IConsentAcceptanceProvider consentAcceptanceProvider,
            IConsentRepository consentRepository)
        {
            this.consentAcceptanceProvider =
                consentAcceptanceProvider ?? throw new ArgumentNullException(nameof(consentAcceptanceProvider));
            this.consentRepository = consentRepository ?? throw new ArgumentNullException(nameof(consentRepository));
        }

        public bool IsConsentAccepted(string consentName)
        {
            // Consents are identified by name, and the check applies to the current contact as the
            // provider determines it.
            return this.consentAcceptanceProvider.IsAcceptedByCurrentContact(consentName);
        }

        public Guid AcceptConsent(string consentName)
        {
            // The Guid returned is whatever the provider produces for the acceptance.
            return this.consentAcceptanceProvider.AcceptByCurrentContact(consentName);
        }

        public Consent GetConsent(string name, string culture)
        {
            // Every consent for the culture is fetched and then filtered by exact, case-sensitive
            // name; the first match wins, and null is returned if none matches.
            return this.consentRepository.GetAll(culture).FirstOrDefault(x => x.Name == name);
        }
    }
}
