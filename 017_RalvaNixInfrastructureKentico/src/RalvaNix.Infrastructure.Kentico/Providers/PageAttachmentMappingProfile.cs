/*
 * Configures AutoMapper to turn the platform's DocumentAttachment objects into domain
 * PageAttachment objects, copying each Attachment-prefixed property onto its shorter domain name,
 * including the attachment order.
 */
using AutoMapper;
using CMS.DocumentEngine;
using RalvaNix.Domain.Attachments;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class PageAttachmentMappingProfile : Profile
    {
        public PageAttachmentMappingProfile()
        {
            // Every destination member not listed is ignored, so unlike the meta file mapping no
            // binary content is copied, and any new PageAttachment property stays at its default
            // until it is mapped here.
            CreateMap<DocumentAttachment, PageAttachment>()
                .ForMember(dst => dst.Id, opt => { opt.MapFrom(src => src.AttachmentID); })
                .ForMember(dst => dst.Guid, opt => { opt.MapFrom(src => src.AttachmentGUID); })
                .ForMember(dst => dst.Name, opt => { opt.MapFrom(src => src.AttachmentName); })
                .ForMember(dst => dst.Title, opt => { opt.MapFrom(src => src.AttachmentTitle); })
                .ForMember(dst => dst.Description, opt => { opt.MapFrom(src => src.AttachmentDescription); })
                .ForMember(dst => dst.Extension, opt => { opt.MapFrom(src => src.AttachmentExtension); })
                .ForMember(dst => dst.ImageWidth, opt => { opt.MapFrom(src => src.AttachmentImageWidth); })
                .ForMember(dst => dst.ImageHeight, opt => { opt.MapFrom(src => src.AttachmentImageHeight); })
                .ForMember(dst => dst.Order, opt => { opt.MapFrom(src => src.AttachmentOrder); })
                .ForMember(dst => dst.Size, opt => { opt.MapFrom(src => src.AttachmentSize); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
