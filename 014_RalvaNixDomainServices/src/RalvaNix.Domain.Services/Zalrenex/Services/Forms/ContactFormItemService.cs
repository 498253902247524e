#region

using System;
using System.Linq;
using Jalvetix.EventBus;
using Jalvetix.EventBus.Abstactions;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Zalrenex.Forms;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;
using static Jalvetix.Common.Utils.Guard;

#endregion

namespace RalvaNix.Domain.Services.Zalrenex.Services.Forms
{
    /// <summary>
    /// Service for contact form item.
    /// </summary>
    public class ContactFormItemService
    {
        /// <summary>
        /// The site service.
        /// </summary>
        private readonly ISiteProvider siteProvider;

        /// <summary>
        /// The culture provider.
        /// </summary>
        private readonly ISiteCultureProvider cultureProvider;

        /// <summary>
        /// The form service.
        /// </summary>
        private readonly FormService<ContactForm> formService;

        /// <summary>
        /// The form item service.
        /// </summary>
        private readonly FormItemService<ContactFormItem> formItemService;

        /// <summary>
        /// The consent service.
        /// </summary>
        private readonly ConsentService consentService;

        /// <summary>
        /// The Event bus.
        /// </summary>
        private readonly IEventBus eventBus;

        /// <summary>
        /// Initializes a new instance of the <see cref="ContactFormItemService"/> class.
        /// </summary>
        /// <param name="siteProvider">
        /// The site Provider.
        /// </param>
        /// <param name="cultureProvider">
        /// The culture provider.
        /// </param>
        /// <param name="formService">
        /// The form service.
        /// </param>
        /// <param name="formItemService">
        /// The form item service.
        /// </param>
        /// <param name="consentService">
        /// The consent service.
        /// </param>
        /// <param name="eventBus">
        /// The event Bus.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// siteProvider
        /// or
        /// cultureProvider
        /// or
        /// formService
        /// or
        /// formItemService
        /// or
        /// consentService
        /// or
        /// eventBus.
        /// </exception>
        public ContactFormItemService(
            ISiteProvider siteProvider,
            ISiteCultureProvider cultureProvider,
            FormService<ContactForm> formService,
            FormItemService<ContactFormItem> formItemService,
            ConsentService consentService,
            IEventBus eventBus)
        {
            this.siteProvider = siteProvider ?? throw new ArgumentNullException(nameof(siteProvider));
            this.cultureProvider = cultureProvider ?? throw new ArgumentNullException(nameof(cultureProvider));
            this.formService = formService ?? throw new ArgumentNullException(nameof(formService));
            this.formItemService = formItemService ?? throw new ArgumentNullException(nameof(formItemService));
            this.consentService = consentService ?? throw new ArgumentNullException(nameof(consentService));
            this.eventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
        }

        /// <summary>
        /// Creates the specified contact form item.
        /// </summary>
        /// <param name="formItem">The contact form item.</param>
        public void Create(ContactFormItem formItem)
        {
            Null(() => formItem);
            if (formItem.IsNewsletterAgreed)
            {
                formItem.NewsletterAgreement = this.consentService.AcceptConsent("Zalrenex.Newsletter");
            }

            if (formItem.IsProductInspirationNewsletterAgreed)
            {
                formItem.ProductInspirationNewsletterAgreement =
                    this.consentService.AcceptConsent("Zalrenex.ProductInspirationNewsletter");
            }

            var siteId = this.siteProvider.GetCurrentSiteId();
            var siteName = this.siteProvider.GetCurrentSiteName();
            var culture = this.cultureProvider.GetSiteCurrentCulture(siteName).Name;
            var form = this.formService.GetForm("ZalrenexContactForm", siteId, culture);
            formItem.RecipientEmails =
                form.RecipientEmails.Options.First(x => x.Text.ToLower() == formItem.Country.ToLower())
                    .Value;
            this.formItemService.CreateOrUpdate(formItem);
            this.eventBus.Publish(new Domain.Forms.FormItemCreatedEvent<ContactFormItem>("ZalrenexContactForm", formItem, this.siteProvider.GetCurrentSiteId()));
        }
    }
}
