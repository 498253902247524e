/*
 * Records and checks consent agreements for the current contact through the platform's
 * data-protection services. The agreement service is resolved once in the constructor, and both
 * methods return early with Guid.Empty or false when no current contact is found.
 */
using System;
using CMS.ContactManagement;
using CMS.Core;
using CMS.DataProtection;
using RalvaNix.Domain.Abstractions.Providers;

namespace RalvaNix.Infrastructure.Kentico.Providers {
    public class ConsentAcceptanceProvider : IConsentAcceptanceProvider {
        private readonly IConsentAgreementService consentAgreementService;

        public ConsentAcceptanceProvider() {
            consentAgreementService = Service.Resolve<IConsentAgreementService>();
        }

        public Guid AcceptByCurrentContact(string consentName) {
            var currentContact = ContactManagementContext.GetCurrentContact(true);
            if (currentContact is null) {
                return Guid.Empty;
            }

            // The consent is looked up by name on each call, then passed with the contact to the
            // agreement service.
            var consent = ConsentInfoProvider.GetConsentInfo(consentName);

            // Call method agree
            var agreement = consentAgreementService.Agree(currentContact, consent);

            // Retrieves the Consent agreement guid
            return agreement.ConsentAgreementGuid;
        }

        /// <summary>
        /// Follows the same steps as AcceptByCurrentContact but only reads the agreement state, so
        /// it records nothing.
        /// </summary>
        public bool IsAcceptedByCurrentContact(string consentName) {
            var currentContact = ContactManagementContext.GetCurrentContact(true);
            if (currentContact is null) {
                return false;
            }

            var consent = ConsentInfoProvider.GetConsentInfo(consentName);

            // Call IsAgreed method
            return consentAgreementService.IsAgreed(currentContact, consent);
        }
    }
}
