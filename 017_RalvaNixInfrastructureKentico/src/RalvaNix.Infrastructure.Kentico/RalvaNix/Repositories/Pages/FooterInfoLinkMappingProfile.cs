/*
 * Registers AutoMapper maps in both directions between the Kentico FooterInfoLink page type and
 * the domain FooterInfoLink, copying the shared base fields plus Url and Target.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
	public class FooterInfoLinkMappingProfile : Profile
    {
        public FooterInfoLinkMappingProfile()
        {
            // ForAllOtherMembers ignores every domain member not named here, so extra domain
            // properties stay at their defaults and configuration validation does not report them.
            CreateMap<FooterInfoLink, Domain.RalvaNix.Pages.FooterInfoLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The write direction uses MapTreeNodeBaseFields instead of MapBaseFields, and page
            // columns other than those base fields, Url and Target are not written.
            CreateMap<Domain.RalvaNix.Pages.FooterInfoLink, FooterInfoLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
