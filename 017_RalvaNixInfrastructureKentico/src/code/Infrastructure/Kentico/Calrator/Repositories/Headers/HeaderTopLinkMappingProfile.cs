/*
 * Maps HeaderTopLink pages to and from the domain HeaderTopLink. It matches the HeaderLink profile
 * but also carries Device in both directions.
 */
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Infrastructure.Kentico.Repositories;
using AutoMapper;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Headers
{
    /// <summary>
    /// Mapping profile mapping <see cref="HeaderTopLink"/> to Domain object.
    /// Mapping Base Page Fields.
    /// </summary>
    public class HeaderTopLinkMappingProfile : Profile
    {
        public HeaderTopLinkMappingProfile()
        {
            // ForAllOtherMembers comes last so that it ignores only the destination members left
            // unconfigured after the base-field helper and the three ForMember calls. AutoMapper's
            // configuration validation then reports nothing for those ignored members, so a
            // missing mapping for a new property goes unnoticed.
            CreateMap<HeaderTopLink, Domain.Calrator.Headers.HeaderTopLink>()
                .MapBaseFields<HeaderTopLink, Domain.Calrator.Headers.HeaderTopLink>()

                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForMember(dst => dst.Device, opt => opt.MapFrom(src => src.Device))

                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.Calrator.Headers.HeaderTopLink, HeaderTopLink>()
                .MapTreeNodeBaseFields<Domain.Calrator.Headers.HeaderTopLink, HeaderTopLink>()

                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForMember(dst => dst.Device, opt => opt.MapFrom(src => src.Device))

                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
