/*
 * Records a submitted contact form. It checks the item, stamps the GDPR consent when the sender
 * agreed, saves the item through the generic form-item service, and publishes a creation event
 * tagged with the current site. Consent is set before saving so that the stored item carries the
 * agreement, and the event follows the save.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Zaltetix.Forms;
using RalvaNix.Domain.Forms;
using ContactFormItem = RalvaNix.Domain.Zaltetix.Forms.ContactFormItem;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;
using Jalvetix.EventBus.Abstactions;

namespace RalvaNix.Domain.Services.Zaltetix.Services
{
    public class ContactFormItemService
    {
        private readonly ISiteProvider siteProvider;

        private readonly FormItemService<ContactFormItem> formItemService;

        private readonly ConsentService consentService;

        private readonly IEventBus eventBus;

        public ContactFormItemService(ISiteProvider siteProvider, FormItemService<ContactFormItem> formItemService, ConsentService consentService, IEventBus eventBus)
        {
            this.siteProvider = siteProvider;
            this.formItemService = formItemService;
            this.consentService = consentService;
            this.eventBus = eventBus;
        }

        public void Create(ContactFormItem contactFormItem)
        {
            // Guard.Null from Jalvetix.Common.Utils is the entry check on the submitted item, run
            // before any consent or save.
            Guard.Null(() => contactFormItem);

            // Agreement is set only when IsAgreed is true. Otherwise it is left as submitted.
            if (contactFormItem.IsAgreed)
            {
                // The consent key names the GDPR text for the contact form, and the returned value
                // is stored on the item.
                contactFormItem.Agreement = consentService.AcceptConsent("Zaltetix.ContactForm.Gdpr");
            }

            // The item is saved with any consent attached before the event announces it.
            formItemService.CreateOrUpdate(contactFormItem);

            // The event carries the form name, the saved item and the site id read at publish
            // time.
            eventBus.Publish(new FormItemCreatedEvent<ContactFormItem>("ZaltetixContactForm", contactFormItem, siteProvider.GetCurrentSiteId()));
        }
    }
}
