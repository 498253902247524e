/*
 * API model describing one page attachment by GUID, name and title.
 */
using System;

namespace RalvaNix.WebAPI.Models.Attachments
{
    public class PageAttachmentModel
    {
        public Guid Guid { get; set; }

        public string Name { get; set; }

        public string Title { get; set; }
    }
}
