/*
 * Groups attachment files under an id and a category; Files stays null unless assigned.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class AttachmentListItemViewModel
    {
        public string Id { get; set; }
        public string Category { get; set; }
        public IEnumerable<AttachmentListItemFileViewModel> Files { get; set; }
    }
}
