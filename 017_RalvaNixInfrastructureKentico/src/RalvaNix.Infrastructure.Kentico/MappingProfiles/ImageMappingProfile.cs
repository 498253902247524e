/*
 * Registers AutoMapper maps that convert the CMS gallery page type to the domain ImageGallery and
 * back, and CMS document attachments to domain Images. Each map names its members one by one and
 * ignores every other destination member.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.Dorbebex;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class ImageMappingProfile : Profile
    {
        public ImageMappingProfile()
        {
            // The domain Id takes the document ID, not the node ID, while the node and parent node
            // IDs are kept as separate members.
            CreateMap<ImageGallery, Domain.Images.ImageGallery>()
                .ForMember(dst => dst.Id, opt =>
                {
                    opt.MapFrom(src => src.DocumentID);
                })
                .ForMember(dst => dst.NodeId, opt =>
                {
                    opt.MapFrom(src => src.NodeID);
                })
                .ForMember(dst => dst.NodeParentId, opt =>
                {
                    opt.MapFrom(src => src.NodeParentID);
                })
                .ForMember(dst => dst.Title, opt =>
                {
                    opt.MapFrom(src => src.Title);
                })
                .ForMember(dst => dst.Images, opt =>
                {
                    // Images are read from the page's Fields collection rather than from a
                    // top-level property. AutoMapper needs a configured map for the element type
                    // to convert them.
                    opt.MapFrom(src => src.Fields.Images);
                })
                .ForMember(dst => dst.Order, opt =>
                {
                    opt.MapFrom(src => src.NodeOrder);
                })
                .ForMember(dst => dst.Alias, opt =>
                {
                    opt.MapFrom(src => src.NodeAlias);
                })
                .ForAllOtherMembers(opt => opt.Ignore());

            // The reverse map has no Images member, so mapping a domain gallery onto a page never
            // sets or clears its attachments.
            CreateMap<Domain.Images.ImageGallery, ImageGallery>()
                .ForMember(dst => dst.DocumentID, opt =>
                {
                    opt.MapFrom(src => src.Id);
                })
                .ForMember(dst => dst.NodeID, opt =>
                {
                    opt.MapFrom(src => src.NodeId);
                })
                .ForMember(dst => dst.NodeParentID, opt =>
                {
                    opt.MapFrom(src => src.NodeParentId);
                })
                .ForMember(dst => dst.Title, opt =>
                {
                    opt.MapFrom(src => src.Title);
                })
                .ForMember(dst => dst.NodeOrder, opt =>
                {
                    opt.MapFrom(src => src.Order);
                })
                .ForMember(dst => dst.NodeAlias, opt =>
                {
                    opt.MapFrom(src => src.Alias);
                })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Width, height and order are copied as the attachment stores them, with no scaling or
            // renumbering.
            CreateMap<CMS.DocumentEngine.DocumentAttachment, Domain.Images.Image>()
                .ForMember(dst => dst.Guid, opt =>
                {
                    opt.MapFrom(src => src.AttachmentGUID);
                })
                .ForMember(dst => dst.Name, opt =>
                {
                    opt.MapFrom(src => src.AttachmentName);
                })
                .ForMember(dst => dst.Width, opt =>
                {
                    opt.MapFrom(src => src.AttachmentImageWidth);
                })
                .ForMember(dst => dst.Height, opt =>
                {
                    opt.MapFrom(src => src.AttachmentImageHeight);
                })
                .ForMember(dst => dst.Order, opt =>
                {
                    opt.MapFrom(src => src.AttachmentOrder);
                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
