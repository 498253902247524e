/*
 * Bundles an attachment list item with its file entries in Items. Items has the same element type
 * as Files but is a separate list, and nothing here keeps the two in sync.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class AttachmentListItemAggregate
    {
        public AttachmentListItem AttachmentListItem { get; set; }

        public List<AttachmentListItemFile> Items { get; set; }
    }
}
