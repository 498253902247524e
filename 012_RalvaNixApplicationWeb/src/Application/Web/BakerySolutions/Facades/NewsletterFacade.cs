/*
 * Wraps NewsletterService for the current site. Subscribe and unsubscribe target a newsletter
 * named per culture. Confirmation turns the service's result into a localized message, and email
 * hash validation is passed straight through.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Newsletters;
    using global::RalvaNix.Domain.Services.Newsletters;
    using System;

    public class NewsletterFacade
    {
        private readonly NewsletterService newsletterService;
        private readonly SiteFacade siteFacade;

        public NewsletterFacade(
            NewsletterService newsletterService,
            SiteFacade siteFacade)
        {
            this.newsletterService = newsletterService;
            this.siteFacade = siteFacade;
        }

        public void Subscribe(string email)
        {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var newsletterName = this.GetNewsletterName();

            this.newsletterService.Subscribe(currentSiteId, email, newsletterName);
        }

        public void Unsubscribe(string email)
        {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var newsletterName = this.GetNewsletterName();

            this.newsletterService.Unsubscribe(currentSiteId, email, newsletterName);
        }

        /// <summary>
        /// The resource key ends with the enum member's name. For example,
        /// ApprovalResultEnum.Success looks up
        /// "BakerySolutions.Newsletter.ConfirmSubscription.Success". The message is set for every
        /// result, but true is returned only for Success.
        /// </summary>
        public bool ConfirmSubscription(string subscriptionHash, DateTime dateTime, out string message)
        {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var confirmResult = this.newsletterService.ConfirmSubscription(currentSiteId, subscriptionHash, dateTime);

            message = this.siteFacade.GetResourceString($"BakerySolutions.Newsletter.ConfirmSubscription.{confirmResult}");

            return confirmResult == ApprovalResultEnum.Success;
        }

        public bool ValidateEmailHash(string email, string hash)
        {
            return this.newsletterService.ValidateEmailHash(email, hash);
        }

        /// <summary>
        /// The name is the base newsletter name plus "." plus the current culture, so "en-GB" gives
        /// NewsletterNames.BakerySolutionsNewsletter + ".en-GB". Subscribe and Unsubscribe must
        /// therefore run under the same culture to reach the same list.
        /// </summary>
        private string GetNewsletterName()
        {
            var currentCultureCode = this.siteFacade.GetCurrentCulture();

            return NewsletterNames.BakerySolutionsNewsletter + "." + currentCultureCode;
        }
    }
}
