/*
 * Forwards newsletter subscribe, unsubscribe, confirmation and email-hash checks unchanged to an
 * injected INewsletterProvider, adding no validation or logic of its own.
 */
using System;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Newsletters;

namespace RalvaNix.Domain.Services.Newsletters
{
	public class NewsletterService
	{
		private readonly INewsletterProvider newsletterProvider;
		
		public NewsletterService(INewsletterProvider newsletterProvider)
		{
			this.newsletterProvider = newsletterProvider;
		}

		public void Subscribe(int siteId, string email, string newsletterName)
		{
			newsletterProvider.Subscribe(siteId, email, newsletterName);
		}

		public void Unsubscribe(int siteId, string email, string newsletterName)
		{
			newsletterProvider.Unsubscribe(siteId, email, newsletterName);
		}

		/// <summary>
		/// The confirmation time comes from the caller and is not read from a clock here, and the
		/// provider's ApprovalResultEnum outcome is returned as is.
		/// </summary>
		public ApprovalResultEnum ConfirmSubscription(int siteId, string subscriptionHash, DateTime dateTime)
		{
			return newsletterProvider.ConfirmSubscription(siteId, subscriptionHash, dateTime);
		}

		/// <summary>
		/// The result is whatever the provider decides for this email and hash pair.
		/// </summary>
		public bool ValidateEmailHash(string email, string hash)
		{
			return newsletterProvider.ValidateEmailHash(email, hash);
		}
	}
}
