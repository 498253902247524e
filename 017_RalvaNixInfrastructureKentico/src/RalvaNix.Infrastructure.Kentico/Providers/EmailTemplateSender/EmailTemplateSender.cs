/*
 * Sends an HTML e-mail built from a site's e-mail template. The subject and body are resolved as
 * macros, with the typed data object available under the name Data. The recipient comes from the
 * data, and media-library files chosen by GUID are attached. Any exception raised during lookup,
 * resolution, attaching or sending is caught and logged at information level, so the method then
 * returns normally.
 */
namespace RalvaNix.Infrastructure.Kentico.Providers.EmailTemplateSender
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net.Mail;

    using Jalvetix.Common.Utils;

    using CMS.EmailEngine;
    using CMS.MacroEngine;
    using CMS.MediaLibrary;
    using CMS.SiteProvider;

    using global::RalvaNix.Domain.Abstractions.Providers.EmailTemplateSender;
    using global::RalvaNix.Domain.Common.EmailTemplateModels;

    using Microsoft.Extensions.Logging;

    public class EmailTemplateSender<TData> : IEmailTemplateSender<TData> where TData : BaseEmailData
    {
        private ILogger<EmailTemplateSender<TData>> logger;

        public EmailTemplateSender(ILogger<EmailTemplateSender<TData>> logger)
        {
            this.logger = logger;
        }

        public void SendEmail(TData data, string culture, int siteId, string templateName, IEnumerable<Guid> attachmentGuids)
        {
            // The guards run outside the try block, so anything they raise reaches the caller
            // instead of the catch below.
            Guard.Null(() => data);
            Guard.NullOrWhiteSpace(() => templateName);

            try
            {
                var siteName = SiteInfoProvider.GetSiteName(siteId);
                var template = EmailTemplateProvider.GetEmailTemplate(templateName, siteId);

                // The culture is set on the resolver before anything is resolved, so
                // culture-dependent macros in both the subject and the body use it.
                var resolver = MacroResolver.GetInstance();
                resolver.Culture = culture;
                resolver.SetNamedSourceData("Data", data);

                var message = new EmailMessage
                {
                    EmailFormat = EmailFormatEnum.Html,
                    From = template.TemplateFrom,
                    Recipients = data.RecipientEmail,
                    Subject = resolver.ResolveMacros(template.TemplateSubject),
                    Body = resolver.ResolveMacros(template.TemplateText)
                };

                // A null GUID list is treated as empty. GUIDs with no matching media file, and
                // files with no binary data, are skipped.
                foreach (var guid in attachmentGuids ?? new Guid[0])
                {
                    var file = MediaFileInfoProvider.GetMediaFileInfo(guid, siteName);
                    if (file?.FileBinary != null)
                    {
                        // The attachment name is the file name with the extension appended
                        // directly, with no separator added.
                        message.Attachments.Add(new Attachment(new MemoryStream(file.FileBinary), file.FileName + file.FileExtension, file.FileMimeType));
                    }
                }

                EmailSender.SendEmail(siteName, message, true);
            }
            catch (Exception e)
            {
                this.logger.LogInformation(e, e.Message);
            }
        }
    }
}
