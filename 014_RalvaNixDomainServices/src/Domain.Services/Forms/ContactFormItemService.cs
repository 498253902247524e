/*
 * Saves a submitted contact form item after recording consent for each agreement box the submitter
 * ticked, then announces the new item on the event bus. Create keeps a fixed order. First,
 * consents are accepted and stored on the item. Next, the item goes to the generic form item
 * service. Only then is a FormItemCreatedEvent published with the form name and the current site
 * id.
 */
using Jalvetix.Common.Utils;
using Jalvetix.EventBus.Abstactions;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Consents;
using System;

namespace RalvaNix.Domain.Services.Forms
{
    public class ContactFormItemService
    {
        private readonly ISiteProvider siteProvider;
        private readonly FormItemService<ContactFormItem> formItemService;
        private readonly ConsentService consentService;
        private readonly IEventBus eventBus;

        public ContactFormItemService(
            ISiteProvider siteProvider,
            FormItemService<ContactFormItem> formItemService,
            ConsentService consentService,
            IEventBus eventBus)
        {
            this.siteProvider = siteProvider ?? throw new ArgumentNullException(nameof(siteProvider));
            this.formItemService = formItemService ?? throw new ArgumentNullException(nameof(formItemService));
            this.consentService = consentService ?? throw new ArgumentNullException(nameof(consentService));
            this.eventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
        }

        public void Create(ContactFormItem contactFormItem)
        {
            Guard.Null(() => contactFormItem);

            if (contactFormItem.IsAgreed)
            {
                // If the box is not ticked, this is skipped and the item keeps whatever Agreement
                // value it arrived with.
                contactFormItem.Agreement = consentService.AcceptConsent("ContactForm");
            }

            if (contactFormItem.IsMarketingAgreed)
            {
                contactFormItem.MarketingAgreement = consentService.AcceptConsent("MarketingConsent");
            }

            // Saving comes before publishing, so if the repository throws, no event is raised.
            formItemService.CreateOrUpdate(contactFormItem);

            this.eventBus.Publish(new FormItemCreatedEvent<ContactFormItem>("DorbebexContactForm", contactFormItem, this.siteProvider.GetCurrentSiteId()));
        }
    }
}
