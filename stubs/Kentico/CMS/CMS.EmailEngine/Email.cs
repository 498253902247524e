// Stand-in for Kentico 12 (CMS.EmailEngine): e-mail messages, templates (objects/CMS.EmailTemplate.json:
// [{EmailTemplateName, EmailTemplateSiteID?, EmailTemplateFrom?, EmailTemplateSubject, EmailTemplateText}]) and the sender.
// Messages are written as .eml files to the pickup folder named by the appSetting CMSStandInMailPickupFolder
// (relative paths against the app's base directory); without that setting nothing is sent and the event log says so.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Web;
using System.Web.Hosting;
using CMS.DataEngine;
using CMS.EventLog;
using CMS.Helpers;
using CMS.SiteProvider;

namespace CMS.EmailEngine
{
    /// <summary>
    /// A message is sent by reading the pickup folder from appSettings and copying the EmailMessage
    /// into a System.Net.Mail message. The message is then handed to SmtpClient in pickup-directory
    /// mode while any hand-made HttpContext is cleared. Templates are looked up by name, the site's
    /// own one first and then the global one.
    /// </summary>
    public enum EmailFormatEnum { Html, PlainText }

    public class EmailMessage
    {
        public string From { get; set; }
        public string Recipients { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public EmailFormatEnum EmailFormat { get; set; }
        public List<Attachment> Attachments { get; } = new List<Attachment>();
    }

    public class EmailTemplateInfo : AbstractInfo<EmailTemplateInfo>
    {
        public const string OBJECT_TYPE = "cms.emailtemplate";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(EmailTemplateProvider), OBJECT_TYPE, "CMS.EmailTemplate", "EmailTemplateID", null, "EmailTemplateGUID", "EmailTemplateName", "EmailTemplateDisplayName", null, "EmailTemplateSiteID", null, null);

        public EmailTemplateInfo() : base(TYPEINFO) { }

        public string TemplateName { get => ValidationHelper.GetString(GetValue("EmailTemplateName"), ""); set => SetValue("EmailTemplateName", value); }
        public string TemplateFrom { get => ValidationHelper.GetString(GetValue("EmailTemplateFrom"), ""); set => SetValue("EmailTemplateFrom", value); }
        public string TemplateSubject { get => ValidationHelper.GetString(GetValue("EmailTemplateSubject"), ""); set => SetValue("EmailTemplateSubject", value); }
        public string TemplateText { get => ValidationHelper.GetString(GetValue("EmailTemplateText"), ""); set => SetValue("EmailTemplateText", value); }
    }

    public static class EmailTemplateProvider
    {
        public static EmailTemplateInfo GetEmailTemplate(string templateName, int siteId)
        {
            if (string.IsNullOrEmpty(templateName)) return null;
            var all = new ObjectQuery<EmailTemplateInfo>("CMS.EmailTemplate", () => new EmailTemplateInfo()).WhereEquals("EmailTemplateName", templateName).ToList();
            return all.FirstOrDefault(t => t.GetIntegerValue("EmailTemplateSiteID", 0) == siteId) ?? all.FirstOrDefault(t => t.GetIntegerValue("EmailTemplateSiteID", 0) == 0);
        }
    }

    public static class EmailSender
    {
        /// <summary>
        /// sendImmediately is ignored: every message is written out at once, whereas Kentico
        /// otherwise puts it in its e-mail queue for later sending.
        /// </summary>
        public static void SendEmail(string siteName, EmailMessage message, bool sendImmediately = false)
        {
            var folder = AppSetting("CMSStandInMailPickupFolder");
            if (string.IsNullOrEmpty(folder))
            {
                EventLogProvider.LogEvent(EventType.WARNING, "EmailEngine", "EMAILNOTSENT", $"No mail pickup folder is set; the e-mail '{message.Subject}' to {message.Recipients} was not sent.");
                return;
            }
            if (!Path.IsPathRooted(folder)) folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            Directory.CreateDirectory(folder);
            // As Kentico's queue: a send that fails is recorded in the event log, not thrown to the caller.
            try
            {
                using (var mail = new MailMessage { From = new MailAddress(message.From), Subject = message.Subject ?? "", Body = message.Body ?? "", IsBodyHtml = message.EmailFormat == EmailFormatEnum.Html, BodyEncoding = Encoding.UTF8, SubjectEncoding = Encoding.UTF8 })
                {
                    foreach (var a in Split(message.Recipients)) mail.To.Add(a);
                    foreach (var a in message.Attachments) mail.Attachments.Add(a);
                    if (mail.To.Count == 0) return;
                    WithoutRequest(() =>
                    {
                        using (var client = new SmtpClient("127.0.0.1") { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = folder })
                            client.Send(mail);
                        return 0;
                    });
                }
            }
            catch (Exception e) when (e is FormatException || e is SmtpException)
            {
                EventLogProvider.LogEvent(EventType.ERROR, "EmailEngine", "EMAILNOTSENT", $"The e-mail '{message.Subject}' to {message.Recipients} was not sent: {e.Message}");
            }
        }

        // Outside a web host (tests, consoles) a request set up by hand makes Mono's configuration system look for a web configuration,
        // so configuration is read with no request set.
        internal static T WithoutRequest<T>(Func<T> read)
        {
            var context = HostingEnvironment.IsHosted ? null : HttpContext.Current;
            if (context == null) return read();
            HttpContext.Current = null;
            try { return read(); }
            finally { HttpContext.Current = context; }
        }

        internal static string AppSetting(string key) => WithoutRequest(() => ConfigurationManager.AppSettings[key]);

        private static string[] Split(string addresses) => (addresses ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Trim()).Where(a => a != "").ToArray();
    }
}
