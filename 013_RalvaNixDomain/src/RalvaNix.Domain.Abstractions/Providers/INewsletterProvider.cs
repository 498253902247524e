/*
 * Subscribes or unsubscribes an email for a named newsletter per site. It confirms a subscription
 * from its hash and a time, reporting an ApprovalResultEnum, and checks an email against a hash.
 */
using System;
using RalvaNix.Domain.Newsletters;

namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface INewsletterProvider
    {
        void Subscribe(int siteId, string email, string newsletterName);
        void Unsubscribe(int siteId, string email, string newsletterName);
        ApprovalResultEnum ConfirmSubscription(int siteId, string subscriptionHash, DateTime dateTime);
        bool ValidateEmailHash(string email, string hash);
    }
}
