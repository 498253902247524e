/*
 * Reads, adds and deletes page attachments through the CMS document helper. The CMS attachment
 * objects are mapped to the domain PageAttachment type with AutoMapper. Each instance creates one
 * tree provider at construction. That tree provider is reused to load the document by id for the
 * add, grouped-list and delete calls.
 */
using System;
using System.Collections.Generic;

using AutoMapper;

using CMS.DocumentEngine;

using RalvaNix.Domain.Attachments;
using RalvaNix.Domain.Abstractions.Providers;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class PageAttachmentProvider : IPageAttachmentProvider
    {
        private readonly IMapper mapper;
        private readonly TreeProvider tree;

        public PageAttachmentProvider(IMapper mapper)
        {
            this.mapper = mapper;
            tree = new TreeProvider();
        }

        public PageAttachment GetPageAttachment(Guid attachmentGuid, string siteName)
        {
            var kenticoAttachment = DocumentHelper.GetAttachment(attachmentGuid, siteName, true);

            return mapper.Map<PageAttachment>(kenticoAttachment);
        }

        public PageAttachment AddPageAttachment(int documentId, Guid attachmentGuid, string file)
        {
            // The attachment is added as unsorted to the document loaded by id.
            var kenticoAttachment = DocumentHelper.AddUnsortedAttachment(DocumentHelper.GetDocument(documentId, tree), attachmentGuid, file);

            return mapper.Map<PageAttachment>(kenticoAttachment);
        }

        public IEnumerable<PageAttachment> GetPageGroupedAttachments(int documentId, string columnName)
        {
            // Grouped attachments are picked by the column name of the page field that holds them.
            var attachments = DocumentHelper.GetDocument(documentId, tree).GroupedAttachments[columnName];

            return mapper.Map<IEnumerable<PageAttachment>>(attachments);
        }

        public void DeletePageAttachment(int documentId, Guid attachmentGuid)
        {
            DocumentHelper.DeleteAttachment(DocumentHelper.GetDocument(documentId, tree), attachmentGuid);
        }
    }
}
