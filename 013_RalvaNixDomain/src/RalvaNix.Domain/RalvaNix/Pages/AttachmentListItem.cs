/*
 * List item whose Files list holds its file entries; the list stays null until something assigns
 * it.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class AttachmentListItem : Base
    {
        public List<AttachmentListItemFile> Files { get; set; }
    }
}
