/*
 * Connects newsletter actions to the current site. Subscribe and unsubscribe look up the current
 * site id from the site facade and build a newsletter name for the current culture, then pass both
 * to the newsletter service. Confirmation turns the service's ApprovalResultEnum into a localized
 * message and returns true only for Success. Hash validation goes straight to the service without
 * any site context.
 */
using RalvaNix.Domain.Newsletters;
using RalvaNix.Domain.Services.Newsletters;
using System;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class NewsletterFacade
    {
        private readonly NewsletterService newsletterService;
        private readonly SiteFacade siteFacade;

        public NewsletterFacade(NewsletterService newsletterService, SiteFacade siteFacade)
        {
            this.newsletterService = newsletterService;
            this.siteFacade = siteFacade;
        }

        public void Subscribe(string email)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var newsletter = GetNewsletterName();
            newsletterService.Subscribe(siteId, email, newsletter);
        }

        public void Unsubscribe(string email)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var newsletter = GetNewsletterName();
            newsletterService.Unsubscribe(siteId, email, newsletter);
        }

        public bool ConfirmSubscription(string subscriptionHash, DateTime dateTime, out string message)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var result = newsletterService.ConfirmSubscription(siteId, subscriptionHash, dateTime);
            // The resource key ends in the result's enum name, so Success reads
            // "Zalrenex.Newsletter.ConfirmSubscription.Success"; each result value needs its own
            // resource entry.
            message = siteFacade.GetResourceString($"Zalrenex.Newsletter.ConfirmSubscription.{result}");
                
            return result == ApprovalResultEnum.Success;
        }

        public bool ValidateEmailHash(string email, string hash)
        {
            return newsletterService.ValidateEmailHash(email, hash);
        }

        /// <summary>
        /// Subscriptions are kept per culture: the name is the base newsletter name, a dot and the
        /// current culture, so subscribe and unsubscribe made in the same culture target the same
        /// list.
        /// </summary>
        private string GetNewsletterName()
        {
            var culture = siteFacade.GetCurrentCulture();
            return NewsletterNames.ZalrenexNewsletter + "." + culture;
        }
    }
}
