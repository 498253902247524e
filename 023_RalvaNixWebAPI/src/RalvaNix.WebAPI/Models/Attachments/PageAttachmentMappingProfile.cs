/*
 * Maps page attachments to API models purely by AutoMapper's same-name member matching, with no
 * custom rules.
 */
using AutoMapper;
using RalvaNix.Domain.Attachments;

namespace RalvaNix.WebAPI.Models.Attachments
{
    public class PageAttachmentMappingProfile : Profile
    {
        public PageAttachmentMappingProfile()
        {
            CreateMap<PageAttachment, PageAttachmentModel>();
        }
    }
}
