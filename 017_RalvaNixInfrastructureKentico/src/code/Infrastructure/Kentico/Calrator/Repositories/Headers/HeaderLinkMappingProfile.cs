/*
 * Registers AutoMapper maps in both directions between the CMS HeaderLink page type and the domain
 * HeaderLink. Each direction copies Url and Target explicitly and ignores every other destination
 * member that is still unconfigured at the end of its chain.
 */
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Infrastructure.Kentico.Repositories;
using AutoMapper;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Headers
{
    /// <summary>
    /// Mapping profile mapping <see cref="HeaderLink"/> to Domain object.
    /// Mapping Base Page Fields.
    /// </summary>
    public class HeaderLinkMappingProfile : Profile
    {
        public HeaderLinkMappingProfile()
        {
            // The read direction takes shared fields from MapBaseFields, while the reverse map
            // below uses MapTreeNodeBaseFields. A shared field changed in one helper must
            // therefore be checked in the other.
            CreateMap<HeaderLink, Domain.Calrator.Headers.HeaderLink>()
                .MapBaseFields<HeaderLink, Domain.Calrator.Headers.HeaderLink>()

                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))

                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.Calrator.Headers.HeaderLink, HeaderLink>()
                .MapTreeNodeBaseFields<Domain.Calrator.Headers.HeaderLink, HeaderLink>()

                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))

                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
