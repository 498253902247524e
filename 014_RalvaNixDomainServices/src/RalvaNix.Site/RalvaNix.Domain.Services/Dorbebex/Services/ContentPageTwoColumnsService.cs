/*
 * Reads two-column content pages, either one by document id or all pages for a site and culture.
 * It also builds an aggregate that pairs a page with the attachments stored in its "ImagesColumn"
 * group. The aggregate path loads the page first, then asks PageAttachmentService for that group
 * using the page's DocumentId.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories.ContentPageWithTwoColumns;
using RalvaNix.Domain.Attachments;
using RalvaNix.Domain.Dorbebex.Pages;
using RalvaNix.Domain.Services.Attachments;

namespace RalvaNix.Domain.Services.Dorbebex.Services
{
    public class ContentPageTwoColumnsService
    {
        private readonly IContentPageTwoColumnsRepository contentPageTwoColumnsRepository;
        private readonly PageAttachmentService pageAttachmentService;

        public ContentPageTwoColumnsService(
            IContentPageTwoColumnsRepository contentPageTwoColumnsRepository,
            PageAttachmentService pageAttachmentService)
        {
            this.contentPageTwoColumnsRepository = contentPageTwoColumnsRepository;
            this.pageAttachmentService = pageAttachmentService;
        }

        public ContentPageTwoColumns GetContentPageTwoColumns(int documentId)
        {
            return contentPageTwoColumnsRepository.Get(documentId);
        }

        public IEnumerable<ContentPageTwoColumns> GetContentPageTwoColumnss(int siteId, string culture)
        {
            return contentPageTwoColumnsRepository.GetAll(siteId, culture);
        }

        /// <summary>
        /// Returns null when the page is missing. Otherwise ImagesColumn is never null, because a
        /// null attachment result is replaced by an empty list, so views can enumerate it without a
        /// check.
        /// </summary>
        public ContentPageTwoColumnsAggregate GetContentPageTwoColumnsData(int documentId)
        {
            var page = contentPageTwoColumnsRepository.Get(documentId);
            if (page == null)
            {
                return null;
            }

            return new ContentPageTwoColumnsAggregate
            {
                Page = page,
                ImagesColumn = pageAttachmentService.GetPageGroupedAttachments(page.DocumentId, "ImagesColumn") ?? new List<PageAttachment>(),
            };
        }
    }
}
