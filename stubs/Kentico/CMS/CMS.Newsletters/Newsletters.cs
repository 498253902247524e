// Stand-in for Kentico 12 (CMS.Newsletters): newsletters (objects/Newsletter.Newsletter.json: [{NewsletterID, NewsletterName,
// NewsletterDisplayName, NewsletterSiteID, NewsletterEnableOptIn, NewsletterOptInApprovalURL?, NewsletterUnsubscriptionUrl?,
// NewsletterSenderEmail, NewsletterSenderName?, NewsletterOptInTemplateName?, NewsletterSubscriptionTemplateName?,
// NewsletterUnsubscriptionTemplateName?}]; the template names are CMS.EmailTemplate names), contacts as subscribers
// (Newsletter.Subscriber, Newsletter.SubscriberNewsletter) and unsubscriptions (Newsletter.Unsubscription), all in memory.
// Double opt-in: the subscription waits for approval under a hash of the subscriber, the newsletter and the request time;
// the opt-in e-mail links to <approval URL or site URL>?subscriptionhash=<hash>&datetime=<ddMMyyyyHHmmss>. The approval
// checks the hash against that time and the site's setting CMSOptInInterval (hours, 0 = no limit).
// E-mail hashes (unsubscription links ?email=<email>&hash=<hash>) are HMAC-SHA256 of the address keyed with the appSetting CMSHashStringSalt.
// Templates may use {%Email%}, {%NewsletterDisplayName%}, {%OptInURL%} and {%UnsubscriptionURL%}.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using CMS.ContactManagement;
using CMS.DataEngine;
using CMS.EmailEngine;
using CMS.Helpers;
using CMS.MacroEngine;
using CMS.SiteProvider;

namespace CMS.Newsletters
{
    public enum ApprovalResult { Success, Failed, NotFound, TimeExceeded, AlreadyApproved }

    public class NewsletterInfo : AbstractInfo<NewsletterInfo>
    {
        public const string OBJECT_TYPE = "newsletter.newsletter";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(NewsletterInfoProvider), OBJECT_TYPE, "Newsletter.Newsletter", "NewsletterID", null, "NewsletterGUID", "NewsletterName", "NewsletterDisplayName", null, "NewsletterSiteID", null, null);

        public NewsletterInfo() : base(TYPEINFO) { }

        public int NewsletterID { get => GetIntegerValue("NewsletterID", 0); set => SetValue("NewsletterID", value); }
        public string NewsletterName { get => GetStringValue("NewsletterName", ""); set => SetValue("NewsletterName", value); }
        public string NewsletterDisplayName { get => GetStringValue("NewsletterDisplayName", NewsletterName); set => SetValue("NewsletterDisplayName", value); }
        public int NewsletterSiteID { get => GetIntegerValue("NewsletterSiteID", 0); set => SetValue("NewsletterSiteID", value); }
        public bool NewsletterEnableOptIn { get => GetBooleanValue("NewsletterEnableOptIn", false); set => SetValue("NewsletterEnableOptIn", value); }
    }

    public class NewsletterInfoProvider : AbstractInfoProvider<NewsletterInfo, NewsletterInfoProvider>
    {
        public NewsletterInfoProvider() : base(NewsletterInfo.TYPEINFO) { }

        public static NewsletterInfo GetNewsletterInfo(string newsletterName, int siteId) =>
            string.IsNullOrEmpty(newsletterName) ? null : ProviderObject.GetObjectQuery().WhereEquals("NewsletterName", newsletterName).WhereEquals("NewsletterSiteID", siteId).FirstObject;

        public static NewsletterInfo GetNewsletterInfo(int newsletterId) => ProviderObject.GetInfoById(newsletterId);
    }

    public class SubscribeSettings
    {
        public bool AllowOptIn { get; set; }
        public bool SendConfirmationEmail { get; set; }
        public bool RemoveAlsoUnsubscriptionFromAllNewsletters { get; set; }
    }

    public interface IContactProvider
    {
        ContactInfo GetContactForSubscribing(string email);
    }

    public interface ISubscriptionService
    {
        void Subscribe(ContactInfo contact, NewsletterInfo newsletter, SubscribeSettings subscribeSettings);
        void UnsubscribeFromSingleNewsletter(string email, int newsletterId, int? issueId = null, bool sendConfirmationEmail = true);
    }

    public interface IUnsubscriptionProvider
    {
        bool IsUnsubscribedFromSingleNewsletter(string email, int newsletterId, int? issueId = null);
    }

    public interface ISubscriptionApprovalService
    {
        ApprovalResult ApproveSubscription(string subscriptionHash, bool sendConfirmationEmail, string siteName, DateTime requestTime);
    }

    public interface IEmailHashValidator
    {
        bool ValidateEmailHash(string emailHash, string email);
    }

    // The current visitor's contact when it has no or the same e-mail address (it takes the address); otherwise the contact
    // with that address, created when there is none.
    internal class ContactProvider : IContactProvider
    {
        public ContactInfo GetContactForSubscribing(string email)
        {
            email = (email ?? "").Trim();
            var current = ContactManagementContext.GetCurrentContact();
            if (current != null && (current.ContactEmail == "" || string.Equals(current.ContactEmail, email, StringComparison.OrdinalIgnoreCase)))
            {
                if (current.ContactEmail == "")
                {
                    current.ContactEmail = email;
                    ContactInfoProvider.SetContactInfo(current);
                }
                return current;
            }
            var contact = ContactInfoProvider.GetContactInfo(email);
            if (contact == null)
            {
                contact = new ContactInfo { ContactEmail = email };
                ContactInfoProvider.SetContactInfo(contact);
            }
            return contact;
        }
    }

    internal class NewsletterService : ISubscriptionService, IUnsubscriptionProvider, ISubscriptionApprovalService, IEmailHashValidator
    {
        private const string Subscribers = "Newsletter.Subscriber", Subscriptions = "Newsletter.SubscriberNewsletter", Unsubscriptions = "Newsletter.Unsubscription";

        public void Subscribe(ContactInfo contact, NewsletterInfo newsletter, SubscribeSettings subscribeSettings)
        {
            if (contact == null) throw new ArgumentNullException(nameof(contact));
            if (newsletter == null) throw new ArgumentNullException(nameof(newsletter));
            var settings = subscribeSettings ?? new SubscribeSettings();
            var email = contact.ContactEmail;
            var optIn = settings.AllowOptIn && newsletter.NewsletterEnableOptIn;
            var now = DateTime.Now;
            now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
            Dictionary<string, object> subscription;
            lock (StandInData.Sync)
            {
                var subscriber = Rows(Subscribers).FirstOrDefault(s => Eq(s, "SubscriberType", ContactInfo.OBJECT_TYPE) && Eq(s, "SubscriberRelatedID", contact.ContactID) && Eq(s, "SubscriberSiteID", newsletter.NewsletterSiteID));
                if (subscriber == null)
                {
                    subscriber = Add(Subscribers, "SubscriberID", "SubscriberGUID", Guid.NewGuid(), "SubscriberType", ContactInfo.OBJECT_TYPE, "SubscriberRelatedID", contact.ContactID,
                        "SubscriberEmail", email, "SubscriberSiteID", newsletter.NewsletterSiteID);
                }
                StandInData.Table(Unsubscriptions).RemoveAll(u => Eq(u, "UnsubscriptionEmail", email)
                    && (Eq(u, "UnsubscriptionNewsletterID", newsletter.NewsletterID) || settings.RemoveAlsoUnsubscriptionFromAllNewsletters && (!u.TryGetValue("UnsubscriptionNewsletterID", out var n) || n == null)));
                subscription = Rows(Subscriptions).FirstOrDefault(s => Eq(s, "SubscriberID", subscriber["SubscriberID"]) && Eq(s, "NewsletterID", newsletter.NewsletterID));
                if (subscription != null && ValidationHelper.GetBoolean(subscription["SubscriptionApproved"], false)) return;
                if (subscription == null) subscription = Add(Subscriptions, "SubscriberNewsletterID", "SubscriberID", subscriber["SubscriberID"], "NewsletterID", newsletter.NewsletterID);
                subscription["SubscribedWhen"] = now;
                subscription["SubscriptionApproved"] = !optIn;
                subscription["SubscriptionApprovedWhen"] = optIn ? (object)null : now;
                subscription["SubscriptionApprovalHash"] = optIn ? ApprovalHash((Guid)subscriber["SubscriberGUID"], newsletter.NewsletterID, now) : null;
            }
            if (optIn) Send(newsletter, email, "NewsletterOptInTemplateName", OptInUrl(newsletter, (string)subscription["SubscriptionApprovalHash"], now));
            else if (settings.SendConfirmationEmail) Send(newsletter, email, "NewsletterSubscriptionTemplateName", null);
        }

        public void UnsubscribeFromSingleNewsletter(string email, int newsletterId, int? issueId = null, bool sendConfirmationEmail = true)
        {
            var newsletter = NewsletterInfoProvider.GetNewsletterInfo(newsletterId);
            if (newsletter == null || string.IsNullOrWhiteSpace(email)) return;
            lock (StandInData.Sync)
            {
                if (IsUnsubscribedFromSingleNewsletter(email, newsletterId, issueId)) return;
                Add(Unsubscriptions, "UnsubscriptionID", "UnsubscriptionEmail", email.Trim(), "UnsubscriptionNewsletterID", newsletterId, "UnsubscriptionFromIssueID", issueId, "UnsubscriptionCreated", DateTime.Now);
            }
            if (sendConfirmationEmail) Send(newsletter, email.Trim(), "NewsletterUnsubscriptionTemplateName", null);
        }

        public bool IsUnsubscribedFromSingleNewsletter(string email, int newsletterId, int? issueId = null)
        {
            lock (StandInData.Sync) return Rows(Unsubscriptions).Any(u => Eq(u, "UnsubscriptionEmail", (email ?? "").Trim()) && Eq(u, "UnsubscriptionNewsletterID", newsletterId));
        }

        public ApprovalResult ApproveSubscription(string subscriptionHash, bool sendConfirmationEmail, string siteName, DateTime requestTime)
        {
            if (string.IsNullOrEmpty(subscriptionHash)) return ApprovalResult.NotFound;
            NewsletterInfo newsletter;
            string email;
            lock (StandInData.Sync)
            {
                var subscription = Rows(Subscriptions).FirstOrDefault(s => Eq(s, "SubscriptionApprovalHash", subscriptionHash));
                if (subscription == null) return ApprovalResult.NotFound;
                newsletter = NewsletterInfoProvider.GetNewsletterInfo(ValidationHelper.GetInteger(subscription["NewsletterID"], 0));
                var subscriber = Rows(Subscribers).First(s => Eq(s, "SubscriberID", subscription["SubscriberID"]));
                if (newsletter == null || SiteInfoProvider.GetSiteName(newsletter.NewsletterSiteID) is string site && siteName != null && !string.Equals(site, siteName, StringComparison.OrdinalIgnoreCase))
                    return ApprovalResult.NotFound;
                if (ValidationHelper.GetBoolean(subscription["SubscriptionApproved"], false)) return ApprovalResult.AlreadyApproved;
                if (ApprovalHash((Guid)subscriber["SubscriberGUID"], newsletter.NewsletterID, requestTime) != subscriptionHash) return ApprovalResult.Failed;
                var interval = SettingsKeyInfoProvider.GetIntValue("CMSOptInInterval", siteName);
                if (interval > 0 && DateTime.Now > requestTime.AddHours(interval)) return ApprovalResult.TimeExceeded;
                subscription["SubscriptionApproved"] = true;
                subscription["SubscriptionApprovedWhen"] = DateTime.Now;
                email = (string)subscriber["SubscriberEmail"];
            }
            if (sendConfirmationEmail) Send(newsletter, email, "NewsletterSubscriptionTemplateName", null);
            return ApprovalResult.Success;
        }

        public bool ValidateEmailHash(string emailHash, string email) => !string.IsNullOrEmpty(emailHash) && string.Equals(EmailHash(email), emailHash, StringComparison.OrdinalIgnoreCase);

        internal static string EmailHash(string email) => Hmac((email ?? "").Trim().ToLowerInvariant());

        private static string ApprovalHash(Guid subscriberGuid, int newsletterId, DateTime requestTime) =>
            Hmac($"{subscriberGuid:N}|{newsletterId}|{requestTime.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture)}");

        private static string Hmac(string text)
        {
            using (var h = new HMACSHA256(Encoding.UTF8.GetBytes(EmailSender.AppSetting("CMSHashStringSalt") ?? "")))
                return string.Concat(h.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
        }

        private static string SiteUrl(NewsletterInfo newsletter, string column)
        {
            var url = newsletter.GetStringValue(column, "");
            return url != "" ? url : (SiteInfoProvider.GetSiteInfo(newsletter.NewsletterSiteID)?.SitePresentationURL ?? "").TrimEnd('/') + "/";
        }

        private static string OptInUrl(NewsletterInfo newsletter, string hash, DateTime requestTime) =>
            $"{SiteUrl(newsletter, "NewsletterOptInApprovalURL")}?subscriptionhash={hash}&datetime={requestTime.ToString("ddMMyyyyHHmmss", CultureInfo.InvariantCulture)}";

        private static void Send(NewsletterInfo newsletter, string email, string templateColumn, string optInUrl)
        {
            var siteName = SiteInfoProvider.GetSiteName(newsletter.NewsletterSiteID);
            var template = EmailTemplateProvider.GetEmailTemplate(newsletter.GetStringValue(templateColumn, ""), newsletter.NewsletterSiteID);
            if (template == null || string.IsNullOrWhiteSpace(email)) return;
            var resolver = MacroResolver.GetInstance();
            resolver.SetNamedSourceData("Email", email);
            resolver.SetNamedSourceData("NewsletterDisplayName", newsletter.NewsletterDisplayName);
            resolver.SetNamedSourceData("OptInURL", optInUrl);
            resolver.SetNamedSourceData("UnsubscriptionURL", $"{SiteUrl(newsletter, "NewsletterUnsubscriptionUrl")}?email={HttpUtility.UrlEncode(email)}&hash={EmailHash(email)}");
            var senderEmail = newsletter.GetStringValue("NewsletterSenderEmail", template.TemplateFrom);
            var senderName = newsletter.GetStringValue("NewsletterSenderName", "");
            EmailSender.SendEmail(siteName, new EmailMessage
            {
                From = senderName == "" ? senderEmail : $"\"{senderName}\" <{senderEmail}>",
                Recipients = email,
                Subject = resolver.ResolveMacros(template.TemplateSubject),
                Body = resolver.ResolveMacros(template.TemplateText),
                EmailFormat = EmailFormatEnum.Html,
            });
        }

        private static List<Dictionary<string, object>> Rows(string table) => StandInData.Table(table);

        private static bool Eq(IDictionary<string, object> row, string column, object value) =>
            row.TryGetValue(column, out var v) && SqlCondition.ValuesEqual(v, value);

        private static Dictionary<string, object> Add(string table, string idColumn, params object[] pairs)
        {
            var rows = StandInData.Table(table);
            var row = StandInData.NewRow();
            row[idColumn] = StandInData.NextId(rows, idColumn);
            for (var i = 0; i < pairs.Length; i += 2) row[(string)pairs[i]] = pairs[i + 1];
            rows.Add(row);
            return row;
        }
    }
}
