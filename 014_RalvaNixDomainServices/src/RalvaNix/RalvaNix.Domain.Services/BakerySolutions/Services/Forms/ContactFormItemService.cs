/*
 * Records a submitted contact form entry. It stamps accepted consents, looks up the site's contact
 * form in the current culture, and fills in recipient addresses by matching the entry's country
 * and a campaign setting. It then saves the entry and publishes a created event. All of this runs
 * in order inside Create, so the event carries the item as populated before the save call.
 */
using System;
using System.Linq;
using Jalvetix.Common.Utils;
using Jalvetix.EventBus.Abstactions;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.BakerySolutions.Forms;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;

namespace RalvaNix.Domain.Services.BakerySolutions.Services.Forms
{
    public class ContactFormItemService
    {
        private readonly ISiteProvider siteProvider;
        private readonly ISiteCultureProvider cultureProvider;
        private readonly IResourceProvider resourceProvider;
        private readonly FormService<ContactForm> formService;
        private readonly FormItemService<ContactFormItem> formItemService;
        private readonly ConsentService consentService;
        private readonly IEventBus eventBus;

        public ContactFormItemService(ISiteProvider siteProvider, ISiteCultureProvider cultureProvider, IResourceProvider resourceProvider, FormService<ContactForm> formService, FormItemService<ContactFormItem> formItemService, ConsentService consentService, IEventBus eventBus)
        {
            // Each dependency is required, and a null one throws ArgumentNullException naming that
            // parameter.
            this.siteProvider = siteProvider ?? throw new ArgumentNullException(nameof(siteProvider));
            this.cultureProvider = cultureProvider ?? throw new ArgumentNullException(nameof(cultureProvider));
            this.resourceProvider = resourceProvider ?? throw new ArgumentNullException(nameof(resourceProvider));
            this.formService = formService ?? throw new ArgumentNullException(nameof(formService));
            this.formItemService = formItemService ?? throw new ArgumentNullException(nameof(formItemService));
            this.consentService = consentService ?? throw new ArgumentNullException(nameof(consentService));
            this.eventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
        }

        public void Create(ContactFormItem formItem)
        {
            Guard.Null(() => formItem);

            // Consent is recorded only for flags set to true; otherwise the agreement fields keep
            // whatever the caller supplied.
            if (formItem.IsGdprAgreed) { formItem.GdprAgreement = consentService.AcceptConsent("BakerySolutions.ContactForm.Gdpr"); }
            if (formItem.IsNewsletterAgreed) { formItem.NewsletterAgreement = consentService.AcceptConsent("BakerySolutions.ContactForm.Newsletter"); }

            int siteId = siteProvider.GetCurrentSiteId();
            string siteName = siteProvider.GetCurrentSiteName();
            // The culture is resolved by site name, while the form lookup below uses the site id.
            string currentCulture = cultureProvider.GetSiteCurrentCulture(siteName).Name;

            var form = formService.GetForm("BakerySolutionsContactForm", siteId, currentCulture);

            // The country is matched case-insensitively against the option text, and the first
            // match wins. For example, Country "germany" matches Text "Germany" and takes its
            // Value. A null country, a null option list or no match sets RecipientEmails to null.
            formItem.RecipientEmails = form.RecipientEmails?.Options.FirstOrDefault(x => formItem.Country != null && x.Text?.ToLower() == formItem.Country.ToLower())?.Value;
            formItem.CampaignID = resourceProvider.GetSettingsKey<string>("BakerySolutions_Forms_SapCampaignID");

            formItemService.CreateOrUpdate(formItem);

            eventBus.Publish(new Domain.Forms.FormItemCreatedEvent<ContactFormItem>("BakerySolutionsContactForm", formItem, siteProvider.GetCurrentSiteId()));
        }
    }
}
