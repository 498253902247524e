/*
 * Saves a newsletter form submission after recording any consents the visitor gave, then announces
 * it on the event bus with the current site id. Create stamps agreement records onto the item and
 * stores it through the shared form item service. Only after that does it publish a
 * FormItemCreatedEvent named "DorbebexNewsletterForm".
 */
using System;
using Jalvetix.Common.Utils;
using Jalvetix.EventBus.Abstactions;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Dorbebex.Forms;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;

namespace RalvaNix.Domain.Services.Dorbebex.Services
{
  public class NewsletterFormItemService
  {
    private readonly ISiteProvider siteProvider;
    private readonly FormItemService<NewsletterFormItem> formItemService;
    private readonly ConsentService consentService;
    private readonly IEventBus eventBus;

    public NewsletterFormItemService(
            ISiteProvider siteProvider,
            FormItemService<NewsletterFormItem> formItemService,
            ConsentService consentService,
            IEventBus eventBus)
    {
      // Each dependency is checked on construction, so a missing one fails here with
      // ArgumentNullException rather than later in Create.
      this.siteProvider = siteProvider ?? throw new ArgumentNullException(nameof(siteProvider));
      this.formItemService = formItemService ?? throw new ArgumentNullException(nameof(formItemService));
      this.consentService = consentService ?? throw new ArgumentNullException(nameof(consentService));
      this.eventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
    }

    public void Create(NewsletterFormItem newsletterFormItem)
    {
      Guard.Null(() => newsletterFormItem);

      // Consents are accepted only for flags that are set. When a flag is false, its agreement
      // property keeps whatever value the caller supplied.
      if (newsletterFormItem.IsAgreed)
      {
        newsletterFormItem.Agreement = consentService.AcceptConsent("NewsletterForm");
      }

      if (newsletterFormItem.IsMarketingAgreed)
      {
        newsletterFormItem.MarketingAgreement = consentService.AcceptConsent("MarketingConsent");
      }

      // Create newsletter subscription item
      formItemService.CreateOrUpdate(newsletterFormItem);
        
      // Built after the save, so the event carries the same item object that was passed to
      // CreateOrUpdate. If the save throws, nothing is published.
      var formItemCreatedEvent = new FormItemCreatedEvent<NewsletterFormItem>("DorbebexNewsletterForm", newsletterFormItem, siteProvider.GetCurrentSiteId());

      eventBus.Publish(formItemCreatedEvent);
    }
  }
}
