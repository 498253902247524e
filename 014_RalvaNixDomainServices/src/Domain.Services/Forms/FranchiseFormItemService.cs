/*
 * Records a franchise enquiry. Each ticked agreement becomes an accepted consent stored on the
 * item, and the item is then saved through the generic form item service. After that, a
 * FormItemCreatedEvent is published with a form name and the current site id, the event type that
 * FormItemCreatedEventHandler consumes.
 */
using Jalvetix.Common.Utils;
using Jalvetix.EventBus.Abstactions;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Consents;
using System;

namespace RalvaNix.Domain.Services.Forms
{
    public class FranchiseFormItemService
    {
        private readonly ISiteProvider siteProvider;
        private readonly FormItemService<FranchiseFormItem> formItemService;
        private readonly ConsentService consentService;
        private readonly IEventBus eventBus;

        public FranchiseFormItemService(
            ISiteProvider siteProvider,
            FormItemService<FranchiseFormItem> formItemService,
            ConsentService consentService,
            IEventBus eventBus)
        {
            this.siteProvider = siteProvider ?? throw new ArgumentNullException(nameof(siteProvider));
            this.formItemService = formItemService ?? throw new ArgumentNullException(nameof(formItemService));
            this.consentService = consentService ?? throw new ArgumentNullException(nameof(consentService));
            this.eventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
        }

        public void Create(FranchiseFormItem franchiseFormItem)
        {
            Guard.Null(() => franchiseFormItem);

            // The franchise agreement and the marketing agreement are separate consent topics, so
            // either can be accepted without the other.
            if (franchiseFormItem.IsAgreed)
            {
                franchiseFormItem.Agreement = consentService.AcceptConsent("FranchiseForm");
            }

            if (franchiseFormItem.IsMarketingAgreed)
            {
                franchiseFormItem.MarketingAgreement = consentService.AcceptConsent("MarketingConsent");
            }

            // Publishing happens only after this call returns, so a failed save raises no event.
            formItemService.CreateOrUpdate(franchiseFormItem);

            this.eventBus.Publish(new FormItemCreatedEvent<FranchiseFormItem>("DorbebexFranchiseForm", franchiseFormItem, this.siteProvider.GetCurrentSiteId()));
        }
    }
}
