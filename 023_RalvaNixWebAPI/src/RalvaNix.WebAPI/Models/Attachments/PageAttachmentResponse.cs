/*
 * Response carrying a list of page attachment models.
 */
using System.Collections.Generic;

namespace RalvaNix.WebAPI.Models.Attachments
{
    public class PageAttachmentResponse
    {
        public List<PageAttachmentModel> Attachments { get; set; }
    }
}
