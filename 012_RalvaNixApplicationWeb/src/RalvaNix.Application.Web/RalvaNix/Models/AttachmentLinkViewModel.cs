/*
 * Link model for attachments; Download is typed object, so it accepts any value.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class AttachmentLinkViewModel : LinkViewModel
    {
        public object Download { get; set; }
    }
}
