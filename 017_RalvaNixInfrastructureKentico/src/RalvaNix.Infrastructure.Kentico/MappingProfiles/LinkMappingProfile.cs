/*
 * Registers one-way AutoMapper maps from five CMS link page types to their domain counterparts.
 * Each map starts with MapBaseFields, copies Url and Target, and ignores every destination member
 * it does not list, so a field added to a domain link is left at its default.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class LinkMappingProfile : Profile
    {
        public LinkMappingProfile()
        {
            CreateMap<SocialLink, Domain.Links.SocialLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForMember(dst => dst.Icon, opt => opt.MapFrom(src => src.Icon1))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Footer logo links also carry the small and large logo fields.
            CreateMap<FooterLogoLink, Domain.Links.FooterLogoLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForMember(dst => dst.SmallLogo, opt => opt.MapFrom(src => src.SmallLogo))
                .ForMember(dst => dst.LargeLogo, opt => opt.MapFrom(src => src.LargeLogo))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Footer, footer info and navigation links map identical field sets: the base fields,
            // Url and Target.
            CreateMap<FooterLink, Domain.Links.FooterLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<FooterInfoLink, Domain.Links.FooterInfoLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<NavigationLink, Domain.Links.NavigationLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
