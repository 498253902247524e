/*
 * Thin service over a page attachment provider that reads one attachment by GUID and site, and
 * reads a document field's grouped attachments. It also adds attachments, replacing an existing
 * one or creating a new one depending on the GUID it is given.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Attachments;

namespace RalvaNix.Domain.Services.Attachments
{
    public class PageAttachmentService
    {
        private readonly IPageAttachmentProvider provider;

        public PageAttachmentService(IPageAttachmentProvider provider)
        {
            this.provider = provider;
        }

        public PageAttachment PageAttachment(Guid attachmentGuid, string siteName)
        {
            return provider.GetPageAttachment(attachmentGuid, siteName);
        }

        public IEnumerable<PageAttachment> GetPageGroupedAttachments(int documentId, string fieldName)
        {
            return provider.GetPageGroupedAttachments(documentId, fieldName);
        }
        
        public PageAttachment AddPageAttachment(int documentId, Guid attachmentGuid, string file)
        {
            // A non-empty GUID means replace: the old attachment under that GUID is deleted first,
            // and the new file is then stored under the same GUID. An empty GUID gets a freshly
            // generated one instead.
            if (attachmentGuid != Guid.Empty)
            {
                provider.DeletePageAttachment(documentId, attachmentGuid);
            }
            else
            {
                attachmentGuid = Guid.NewGuid();
            }

            return provider.AddPageAttachment(documentId, attachmentGuid, file);
        }
    }
}
