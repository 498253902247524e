/*
 * Connects the domain newsletter operations to Kentico's newsletter services, resolved through
 * Service.Resolve. Subscribe and Unsubscribe first look the newsletter up by code name and site,
 * and silently do nothing when it is not found. Confirmation and e-mail hash checks work without
 * that lookup.
 */
namespace RalvaNix.Infrastructure.Kentico.Providers.Newsletters
{
    using System;

    using CMS.Core;
    using CMS.Newsletters;
    using CMS.SiteProvider;

    using global::RalvaNix.Domain.Abstractions.Providers;
    using global::RalvaNix.Domain.Newsletters;

    public class NewsletterProvider : INewsletterProvider
    {
        public void Subscribe(int siteId, string email, string newsletterName)
        {
            var newsletter = NewsletterInfoProvider.GetNewsletterInfo(newsletterName, siteId);
            // A missing newsletter is not an error here; the call just returns.
            if (newsletter == null)
            {
                return;
            }

            var contactProvider = Service.Resolve<CMS.Newsletters.IContactProvider>();
            var subscriptionService = Service.Resolve<ISubscriptionService>();
            // Gets the contact the subscription is attached to, based on the e-mail address.
            var contact = contactProvider.GetContactForSubscribing(email);

            // The settings allow opt-in and send a confirmation e-mail. They also remove an
            // unsubscription from all newsletters, so an address that opted out everywhere can
            // subscribe again.
            subscriptionService.Subscribe(
                contact,
                newsletter,
                new SubscribeSettings
                    {
                        AllowOptIn = true,
                        SendConfirmationEmail = true,
                        RemoveAlsoUnsubscriptionFromAllNewsletters = true
                    });
        }

        public void Unsubscribe(int siteId, string email, string newsletterName)
        {
            var newsletter = NewsletterInfoProvider.GetNewsletterInfo(newsletterName, siteId);
            if (newsletter == null)
            {
                return;
            }

            var unsubscriptionProvider = Service.Resolve<IUnsubscriptionProvider>();
            var subscriptionService = Service.Resolve<ISubscriptionService>();
            var isUnsubscribed = unsubscriptionProvider.IsUnsubscribedFromSingleNewsletter(
                email,
                newsletter.NewsletterID);
            // Skips the call when the address is already unsubscribed from this newsletter, so
            // repeated requests do not record it again.
            if (isUnsubscribed)
            {
                return;
            }

            subscriptionService.UnsubscribeFromSingleNewsletter(email, newsletter.NewsletterID);
        }

        public ApprovalResultEnum ConfirmSubscription(int siteId, string subscriptionHash, DateTime dateTime)
        {
            var siteName = SiteInfoProvider.GetSiteName(siteId);

            var service = Service.Resolve<ISubscriptionApprovalService>();

            // The service result is cast by numeric value to the domain ApprovalResultEnum, so
            // both enums must keep matching values.
            return (ApprovalResultEnum)service.ApproveSubscription(subscriptionHash, false, siteName, dateTime);
        }

        public bool ValidateEmailHash(string email, string hash)
        {
            var emailHashValidator = Service.Resolve<IEmailHashValidator>();
            // The validator takes the hash first and the e-mail second, the reverse of this
            // method's parameters.
            return emailHashValidator.ValidateEmailHash(hash, email);
        }
    }
}
