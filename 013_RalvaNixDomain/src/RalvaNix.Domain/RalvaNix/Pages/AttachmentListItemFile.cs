/*
 * One entry of an attachment list item. It can carry a page attachment, a Guid media file
 * reference, or an external link with URL, target and note. ItemType is a free string, so nothing
 * here enforces which fields are filled.
 */
using RalvaNix.Domain.Attachments;
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class AttachmentListItemFile  : Base
    {
        public string ItemType { get; set; }

        public PageAttachment AttachmentFile { get; set; }

        public Guid MediaFile { get; set; }

        public string ExternalLinkUrl { get; set; }

        public string ExternalLinkTarget { get; set; }

        public string ExternalLinkNote { get; set; }
    }
}
