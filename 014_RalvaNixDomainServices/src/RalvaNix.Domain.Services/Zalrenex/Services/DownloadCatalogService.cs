/*
 * Sends a download-catalogue email. A model holding the recipient address and company name is
 * built and handed to the generic template sender, together with culture, site and one file GUID.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Providers.EmailTemplateSender;
using RalvaNix.Domain.Common.EmailTemplateModels;

namespace RalvaNix.Domain.Services.Zalrenex.Services {
    public class DownloadCatalogService {
        private readonly IEmailTemplateSender<DownloadCatalogEmailData> emailTemplateSender;

        public DownloadCatalogService(IEmailTemplateSender<DownloadCatalogEmailData> emailTemplateSender) {
            this.emailTemplateSender = emailTemplateSender;
        }

        /// <summary>
        /// The sender takes culture before site ID, the reverse of this method's own parameters.
        /// The fixed key selects what is sent, and the single file GUID is wrapped in a one-element
        /// list.
        /// </summary>
        public void SendEmail(Guid fileGuid, string email, string companyName, int siteId, string culture) {
            emailTemplateSender.SendEmail(GetDownloadCatalogEmailModel(email, companyName), culture, siteId, "Zalrenex.DownloadCatalogue", new List<Guid>() { fileGuid });
        }

        private DownloadCatalogEmailData GetDownloadCatalogEmailModel(string recipientEmail, string companyName) {
            return new DownloadCatalogEmailData() { RecipientEmail = recipientEmail, CompanyName = companyName };
        }
    }
}
