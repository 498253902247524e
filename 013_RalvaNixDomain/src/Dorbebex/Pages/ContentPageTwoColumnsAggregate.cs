/*
 * Pairs a two-column page with the attachments for its images column, kept apart from the page's
 * own ImagesColumn string.
 */
using RalvaNix.Domain.Attachments;
using System.Collections.Generic;

namespace RalvaNix.Domain.Dorbebex.Pages
{
    public class ContentPageTwoColumnsAggregate
    {
        public ContentPageTwoColumns Page { get; set; }

        public IEnumerable<PageAttachment> ImagesColumn { get; set; }
    }
}
