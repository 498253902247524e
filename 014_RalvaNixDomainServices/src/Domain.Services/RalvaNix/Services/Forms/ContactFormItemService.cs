/*
 * Saves a submitted contact form item and routes it to recipients picked from the form definition
 * by the submitter's country. Create first accepts the ticked newsletter consents. It then loads
 * the form definition for the current site and that site's current culture, and copies the
 * matching country option's value into RecipientEmails. Finally it saves the item and publishes a
 * FormItemCreatedEvent.
 */
using System.Linq;
using Jalvetix.Common.Utils;
using Jalvetix.EventBus.Abstactions;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.RalvaNix.Forms;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;

namespace RalvaNix.Domain.Services.RalvaNix.Services.Forms
{
    public class ContactFormItemService
    {
       
        private readonly ISiteProvider siteProvider;
        private readonly ISiteCultureProvider cultureProvider;
        private readonly FormService<ContactForm> formService;
        private readonly FormItemService<ContactFormItem> formItemService;
        private readonly ConsentService consentService;
        private readonly IEventBus eventBus;

        public ContactFormItemService(
            ISiteProvider siteProvider,
            ISiteCultureProvider cultureProvider,
            FormService<ContactForm> formService,
            FormItemService<ContactFormItem> formItemService,
            ConsentService consentService,
            IEventBus eventBus)
        {
            this.siteProvider = siteProvider ?? throw new System.ArgumentNullException(nameof(siteProvider));
            this.cultureProvider = cultureProvider ?? throw new System.ArgumentNullException(nameof(cultureProvider));
            this.formService = formService ?? throw new System.ArgumentNullException(nameof(formService));
            this.formItemService = formItemService ?? throw new System.ArgumentNullException(nameof(formItemService));
            this.consentService = consentService ?? throw new System.ArgumentNullException(nameof(consentService));
            this.eventBus = eventBus ?? throw new System.ArgumentNullException(nameof(eventBus));
        }

        public void Create(ContactFormItem formItem)
        {
            Guard.Null(() => formItem);

            if (formItem.IsNewsletterAgreed)
            {
                // Each ticked newsletter box is recorded as its own accepted consent, and unticked
                // boxes leave their agreement fields as they came.
                formItem.NewsletterAgreement = consentService.AcceptConsent("Zalrenex.Newsletter");
            }

            if (formItem.IsProductInspirationNewsletterAgreed)
            {
                formItem.ProductInspirationNewsletterAgreement = consentService.AcceptConsent("Zalrenex.ProductInspirationNewsletter");
            }

            var siteId = siteProvider.GetCurrentSiteId();
            var siteName = siteProvider.GetCurrentSiteName();
            // The culture is looked up from the current site's name, so the form definition loaded
            // is the one for that site's current culture, not one chosen by the caller.
            var siteCurrentCulture = cultureProvider.GetSiteCurrentCulture(siteName).Name;
            var form = formService.GetForm("ZalrenexContactForm", siteId, siteCurrentCulture);

            // Option text is compared to Country without regard to case. For example, Country
            // "germany" picks the option with text "Germany" and takes its Value. If no option
            // matches, First throws before anything is saved or published.
            formItem.RecipientEmails = form
                .RecipientEmails
                .Options
                .First(x => x.Text.ToLower() == formItem.Country.ToLower()).Value;

            formItemService.CreateOrUpdate(formItem);

            // The global:: prefix is needed because, inside this namespace, RalvaNix would resolve
            // to RalvaNix.Domain.Services.RalvaNix instead of the root namespace.
            this.eventBus.Publish(new global::RalvaNix.Domain.Forms.FormItemCreatedEvent<ContactFormItem>("ZalrenexContactForm", formItem, this.siteProvider.GetCurrentSiteId()));
        }
    }
}
