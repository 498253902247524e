using System;
using System.Linq;
using System.Web;
using Jalvetix.EventBus;
using Jalvetix.EventBus.Abstactions;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Zalrenex.Forms;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;
using static Jalvetix.Common.Utils.Guard;

namespace RalvaNix.Domain.Services.Zalrenex.Services.Forms
{
    /// <summary>
    /// Service for newsletter form item.
    /// </summary>
    public class NewsletterFormItemService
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
        private readonly FormService<NewsletterForm> formService;

        /// <summary>
        /// The form item service.
        /// </summary>
        private readonly FormItemService<NewsletterFormItem> formItemService;

        /// <summary>
        /// The consent service.
        /// </summary>
        private readonly ConsentService consentService;

        /// <summary>
        /// The event bus.
        /// </summary>
        private readonly IEventBus eventBus;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NewsletterFormItemService"/> class.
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
        /// The event bus.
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
        public NewsletterFormItemService(
            ISiteProvider siteProvider,
            ISiteCultureProvider cultureProvider,
            FormService<NewsletterForm> formService,
            FormItemService<NewsletterFormItem> formItemService,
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
        /// Creates the specified newsletter form item.
        /// </summary>
        /// <param name="newsletterFormItem">The newsletter form item.</param>
        public void Create(NewsletterFormItem newsletterFormItem)
        {
            // This check runs before IsAgreed is read from the item.
            Null(() => newsletterFormItem);
            // Agreement is set only for agreed items; otherwise it keeps whatever value the caller
            // supplied.
            if (newsletterFormItem.IsAgreed)
            {
                newsletterFormItem.Agreement = this.consentService.AcceptConsent("Zalrenex.NewsletterForm");
            }

            var siteId = this.siteProvider.GetCurrentSiteId();
            var siteName = this.siteProvider.GetCurrentSiteName();
            var culture = this.cultureProvider.GetSiteCurrentCulture(siteName).Name;
            // Outside an HTTP request, HttpContext.Current is null and the country stays null. A
            // null country matches no option, so the site country fallback is used.
            var country = HttpContext.Current?.Request.Cookies["country"]?.Value;
            // The form is looked up by the same name the event is published under, scoped to the
            // current site and culture.
            var form = this.formService.GetForm("ZalrenexNewsletterForm", siteId, culture);
            // The recipient option whose text matches the country cookie wins, compared
            // case-insensitively through ToLower. With no cookie match, the option for the site's
            // current country is used instead. First throws InvalidOperationException if neither
            // matches, so every site country needs an option on the form.
            newsletterFormItem.RecipientEmails =
                (form.RecipientEmails.Options.FirstOrDefault(x => x.Text.ToLower() == country?.ToLower())
                 ?? form.RecipientEmails.Options.First(x => x.Text.ToLower() == this.cultureProvider.GetSiteCurrentCountry(siteName).ToLower()))
                    .Value;
            // The item is saved before the event is published. If saving throws, no
            // FormItemCreatedEvent is raised.
            this.formItemService.CreateOrUpdate(newsletterFormItem);
            this.eventBus.Publish(
                new FormItemCreatedEvent<NewsletterFormItem>(
                    "ZalrenexNewsletterForm",
                    newsletterFormItem,
                    this.siteProvider.GetCurrentSiteId()));
        }
    }
}
