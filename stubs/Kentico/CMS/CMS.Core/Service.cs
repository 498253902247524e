// Stand-in for Kentico 12 (CMS.Core): the service container behind Service.Resolve<T>().
using System;
using System.Collections.Generic;

namespace CMS.Core
{
    public static class Service
    {
        private static readonly Dictionary<Type, Func<object>> services = new Dictionary<Type, Func<object>>();

        static Service()
        {
            Use<CMS.Helpers.ICurrentCookieLevelProvider, CMS.Helpers.CurrentCookieLevelProvider>();
            Use<CMS.OnlineForms.IBizFormMailSenderFactory, CMS.OnlineForms.BizFormMailSenderFactory>();
            Use<CMS.Activities.IActivityLogService, CMS.Activities.ActivityLogService>();
            Use<CMS.DataProtection.IConsentAgreementService, CMS.DataProtection.ConsentAgreementService>();
            Use<CMS.Newsletters.IContactProvider, CMS.Newsletters.ContactProvider>();
            Use<CMS.Newsletters.ISubscriptionService, CMS.Newsletters.NewsletterService>();
            Use<CMS.Newsletters.IUnsubscriptionProvider, CMS.Newsletters.NewsletterService>();
            Use<CMS.Newsletters.ISubscriptionApprovalService, CMS.Newsletters.NewsletterService>();
            Use<CMS.Newsletters.IEmailHashValidator, CMS.Newsletters.NewsletterService>();
        }

        public static void Use<TService>(Func<TService> factory) where TService : class
        {
            lock (services) services[typeof(TService)] = factory;
        }

        public static void Use<TService, TImplementation>() where TImplementation : TService, new()
        {
            var instance = new Lazy<TImplementation>(() => new TImplementation());
            lock (services) services[typeof(TService)] = () => instance.Value;
        }

        public static TService Resolve<TService>()
        {
            Func<object> f;
            lock (services) services.TryGetValue(typeof(TService), out f);
            if (f == null) throw new InvalidOperationException($"No implementation of {typeof(TService).FullName} is registered.");
            return (TService)f();
        }
    }

    public class LoggingPolicy
    {
        public static readonly LoggingPolicy DEFAULT = new LoggingPolicy();
    }
}
