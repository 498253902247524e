/*
 * Records a submitted franchise form. It checks the item, stamps the franchise GDPR consent when
 * the sender agreed, saves it through the generic form-item service, and then publishes a creation
 * event for the current site. The consent has to be attached before the save so that the stored
 * item includes it.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Zaltetix.Forms;
using RalvaNix.Domain.Forms;
using FranchiseFormItem = RalvaNix.Domain.Zaltetix.Forms.FranchiseFormItem;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;
using Jalvetix.EventBus.Abstactions;

namespace RalvaNix.Domain.Services.Zaltetix.Services
{
    public class FranchiseFormItemService
    {
        private readonly ISiteProvider siteProvider;

        private readonly FormItemService<FranchiseFormItem> formItemService;

        private readonly ConsentService consentService;

        private readonly IEventBus eventBus;

        public FranchiseFormItemService(ISiteProvider siteProvider, FormItemService<FranchiseFormItem> formItemService, ConsentService consentService, IEventBus eventBus)
        {
            this.siteProvider = siteProvider;
            this.formItemService = formItemService;
            this.consentService = consentService;
            this.eventBus = eventBus;
        }

        public void Create(FranchiseFormItem franchiseFormItem)
        {
            // Guard.Null from Jalvetix.Common.Utils checks the submitted item before anything else
            // runs.
            Guard.Null(() => franchiseFormItem);

            // Agreement is filled only when the sender ticked agreement. Otherwise the submitted
            // value is kept.
            if (franchiseFormItem.IsAgreed)
            {
                // The franchise-specific consent key keeps this record apart from the other forms'
                // GDPR consents.
                franchiseFormItem.Agreement = consentService.AcceptConsent("Zaltetix.FranchiseForm.Gdpr");
            }

            // The save happens after consent, so the stored item carries the agreement.
            formItemService.CreateOrUpdate(franchiseFormItem);

            // Published only after the save, with the form name, the item and the current site id.
            eventBus.Publish(new FormItemCreatedEvent<FranchiseFormItem>("ZaltetixFranchiseForm", franchiseFormItem, siteProvider.GetCurrentSiteId()));
        }
    }
}
