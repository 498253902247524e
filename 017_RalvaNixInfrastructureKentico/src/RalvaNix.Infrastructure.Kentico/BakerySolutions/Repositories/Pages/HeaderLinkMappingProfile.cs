/*
 * Registers AutoMapper maps in both directions between the CMS header link page type and the
 * domain HeaderLink. Reading uses MapBaseFields and writing uses MapTreeNodeBaseFields for the
 * shared fields, and both then copy Url, Target and BusinessTypes. ForAllOtherMembers ignores
 * every other destination member, so an unlisted field is left at its default.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class HeaderLinkMappingProfile : Profile
    {
        public HeaderLinkMappingProfile()
        {
            CreateMap<HeaderLink, Domain.BakerySolutions.Pages.HeaderLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForMember(dst => dst.BusinessTypes, opt => opt.MapFrom(src => src.BusinessTypes))
                .ForAllOtherMembers(opt => opt.Ignore());
            CreateMap<Domain.BakerySolutions.Pages.HeaderLink, HeaderLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForMember(dst => dst.BusinessTypes, opt => opt.MapFrom(src => src.BusinessTypes))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
