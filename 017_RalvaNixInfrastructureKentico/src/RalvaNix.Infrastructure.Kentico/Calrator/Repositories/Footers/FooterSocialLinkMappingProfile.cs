/*
 * Maps social link pages to domain objects and back, copying shared fields, Url and Target, and
 * renaming the page's Icon1 field to the domain's Icon.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Footers
{
    public class FooterSocialLinkMappingProfile : Profile
    {
        public FooterSocialLinkMappingProfile()
        {
            // Icon is fed from Icon1, so a page value such as an icon class in Icon1 shows up as
            // Icon on the domain side.
            CreateMap<FooterSocialLink, Domain.Calrator.Footers.FooterSocialLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForMember(dst => dst.Icon, opt => opt.MapFrom(src => src.Icon1))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The reverse map writes Icon back into Icon1 to keep the rename symmetric.
            CreateMap<Domain.Calrator.Footers.FooterSocialLink, FooterSocialLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForMember(dst => dst.Icon1, opt => opt.MapFrom(src => src.Icon))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
