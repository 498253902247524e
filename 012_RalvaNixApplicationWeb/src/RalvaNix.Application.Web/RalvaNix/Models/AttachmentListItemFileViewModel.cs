/*
 * One attachment file: an id, its download link, and its size as text.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class AttachmentListItemFileViewModel
    {
        public string Id { get; set; }
        public AttachmentLinkViewModel Link { get; set; }
        public string Size { get; set; }
    }
}
