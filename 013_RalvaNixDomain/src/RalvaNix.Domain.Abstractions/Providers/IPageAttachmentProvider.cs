/*
 * Manages page attachments. It gets one by Guid and site name, adds one to a document from a file
 * string, lists a document's grouped attachments for a column, and deletes one by document id and
 * Guid.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Domain.Attachments;

namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface IPageAttachmentProvider
    {
        PageAttachment GetPageAttachment(Guid attachmentGuid, string siteName);
        PageAttachment AddPageAttachment(int documentId, Guid attachmentGuid, string file);
        IEnumerable<PageAttachment> GetPageGroupedAttachments(int documentId, string columnName);
        void DeletePageAttachment(int documentId, Guid attachmentGuid);
    }
}
