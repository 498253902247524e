/*
 * Groups an attachment list with its item aggregates; the AttachmentList type itself adds nothing
 * to Base.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class AttachmentListAggregate
    {
        public AttachmentList AttachmentList { get; set; }

        public IEnumerable<AttachmentListItemAggregate> Items { get; set; }
    }

    public class AttachmentList : Base
    {
    }
}
