/*
 * Converts Kentico gallery page types to domain gallery pages and back. Each direction is its own
 * AutoMapper map that starts from a shared base-field extension and then copies only the members
 * named here. Every other destination member is ignored, so a new property on either side stays
 * unset until a ForMember line is added for it.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Domain.Attachments;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Domain.Translations;
using static RalvaNix.Infrastructure.Kentico.Repositories.MappingExtensions;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class GalleryMappingProfile : Profile
    {
        public GalleryMappingProfile()
        {
            // Reading direction: only the title is copied besides the base fields.
            CreateMap<CMS.DocumentEngine.Types.BakerySolutions.Gallery, Domain.BakerySolutions.Pages.Gallery>().MapBaseFields()
                .ForMember(dst => dst.GalleryTitle, opt => opt.MapFrom(src => src.GalleryTitle))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Writing direction uses the tree-node base-field extension instead, because the
            // destination is a Kentico page.
            CreateMap<Domain.BakerySolutions.Pages.Gallery, CMS.DocumentEngine.Types.BakerySolutions.Gallery>().MapTreeNodeBaseFields()
                .ForMember(dst => dst.GalleryTitle, opt => opt.MapFrom(src => src.GalleryTitle))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The image comes from the page's Fields.Image attachment, and the domain Video takes
            // the Kentico VideoId.
            CreateMap<CMS.DocumentEngine.Types.BakerySolutions.GalleryItem, Domain.BakerySolutions.Pages.GalleryItem>().MapBaseFields()
                .ForMember(dst => dst.Image, opt => opt.MapFrom<DocumentAttachment>(src => src.Fields.Image))
                .ForMember(dst => dst.Video, opt => opt.MapFrom<string>(src => src.VideoId ))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Writing back copies the domain Video into VideoId and maps no image member.
            CreateMap<Domain.BakerySolutions.Pages.GalleryItem, CMS.DocumentEngine.Types.BakerySolutions.GalleryItem>().MapTreeNodeBaseFields()
                .ForMember(dst => dst.VideoId, opt => opt.MapFrom<string>(src => src.Video))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
