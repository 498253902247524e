namespace RalvaNix.Application.Web.Calrator.Facades
{
    using System;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Newsletters;
    using global::RalvaNix.Domain.Services.Newsletters;

    /// <summary>
    /// The Newsletter facade.
    /// </summary>
    public class NewsletterFacade
    {
        private readonly NewsletterService newsletterService;
        private readonly SiteFacade siteFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="NewsletterFacade"/> class.
        /// </summary>
        /// <param name="newsletterService">The newsletter service.</param>
        /// <param name="siteFacade">The site facade.</param>
        public NewsletterFacade(
            NewsletterService newsletterService,
            SiteFacade siteFacade)
        {
            this.newsletterService = newsletterService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Subscribes the specified email address.
        /// </summary>
        /// <param name="email">The email address.</param>
        public void Subscribe(string email)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var newsletterName = this.GetNewsletterName();
            this.newsletterService.Subscribe(siteId, email, newsletterName);
        }

        /// <summary>
        /// Unsubscribes the specified email address.
        /// </summary>
        /// <param name="email">The email address.</param>
        public void Unsubscribe(string email)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var newsletterName = this.GetNewsletterName();
            this.newsletterService.Unsubscribe(siteId, email, newsletterName);
        }

        /// <summary>
        /// Confirms the subscription.
        /// </summary>
        /// <param name="subscriptionHash">The subscription hash.</param>
        /// <param name="dateTime">The date time.</param>
        /// <param name="message">The message.</param>
        /// <returns>True if everything is ok, False otherwise.</returns>
        public bool ConfirmSubscription(string subscriptionHash, DateTime dateTime, out string message)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var result = this.newsletterService.ConfirmSubscription(siteId, subscriptionHash, dateTime);
            message = this.siteFacade.GetResourceString($"Calrator.Newsletter.ConfirmSubscription.{result}");

            return result == ApprovalResultEnum.Ok;
        }

        /// <summary>
        /// Validates the email hash.
        /// </summary>
        /// <param name="email">The email address.</param>
        /// <param name="hash">The hash.</param>
        /// <returns>True if everything is ok, False otherwise.</returns>
        public bool ValidateEmailHash(string email, string hash)
        {
            return this.newsletterService.ValidateEmailHash(email, hash);
        }

        private string GetNewsletterName()
        {
            var culture = this.siteFacade.GetCurrentCulture();
            if (culture == "en-001")
            {
                culture = "en-en";
            }

            return $"{NewsletterNames.CalratorNewsletter}.{culture}";
        }
    }
}
