/*
 * Records a newsletter signup. It checks the item, stamps up to two independent consents (GDPR and
 * marketing), saves the item through the generic form-item service, and publishes a creation event
 * for the current site. Both consents are set before the save so the stored record includes them.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Zaltetix.Forms;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;
using Jalvetix.EventBus.Abstactions;

namespace RalvaNix.Domain.Services.Zaltetix.Services
{
    public class NewsletterFormItemService
    {
        private readonly ISiteProvider siteProvider;

        private readonly FormItemService<NewsletterFormItem> formItemService;

        private readonly ConsentService consentService;

        private readonly IEventBus eventBus;

        public NewsletterFormItemService(ISiteProvider siteProvider, FormItemService<NewsletterFormItem> formItemService, ConsentService consentService, IEventBus eventBus)
        {
            this.siteProvider = siteProvider;
            this.formItemService = formItemService;
            this.consentService = consentService;
            this.eventBus = eventBus;
        }

        public void Create(NewsletterFormItem newsletterFormItem)
        {
            // Guard.Null from Jalvetix.Common.Utils is the entry check on the submitted item.
            Guard.Null(() => newsletterFormItem);

            // GDPR consent is recorded only when IsAgreed is true, independently of the marketing
            // choice.
            if (newsletterFormItem.IsAgreed)
            {
                newsletterFormItem.Agreement = consentService.AcceptConsent("Zaltetix.NewsletterForm.Gdpr");
            }

            // Marketing consent has its own flag and key. For example, with IsAgreed true and
            // IsMarketingAgreed false, only Agreement is set and MarketingAgreement keeps its
            // submitted value.
            if (newsletterFormItem.IsMarketingAgreed)
            {
                newsletterFormItem.MarketingAgreement = consentService.AcceptConsent("Zaltetix.NewsletterForm.Marketing");
            }

            // The save comes after both consent steps so that each accepted consent is stored with
            // the item.
            formItemService.CreateOrUpdate(newsletterFormItem);

            // The event follows the save and carries the form name, the item and the site id read
            // at publish time.
            eventBus.Publish(new FormItemCreatedEvent<NewsletterFormItem>("ZaltetixNewsletterForm", newsletterFormItem, siteProvider.GetCurrentSiteId()));
        }
    }
}
