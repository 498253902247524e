/*
 * Defines the two-way AutoMapper mapping between the CMS Header page type and the domain Header,
 * with SerpUrl as the only member copied explicitly.
 */
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Infrastructure.Kentico.Repositories;
using AutoMapper;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Headers
{
    /// <summary>
    /// Mapping profile mapping <see cref="Header"/> to Domain object.
    /// Mapping Base Page Fields.
    /// </summary>
    public class HeaderMappingProfile : Profile
    {
        public HeaderMappingProfile()
        {
            CreateMap<Header, Domain.Calrator.Headers.Header>()
                .MapBaseFields<Header, Domain.Calrator.Headers.Header>()

                .ForMember(dst => dst.SerpUrl, opt => opt.MapFrom(src => src.SerpUrl))

                .ForAllOtherMembers(opt => opt.Ignore());

            // The write direction uses MapTreeNodeBaseFields instead of MapBaseFields. A new
            // Header property stays unmapped in both directions until a ForMember is added here
            // and above.
            CreateMap<Domain.Calrator.Headers.Header, Header>()
                .MapTreeNodeBaseFields<Domain.Calrator.Headers.Header, Header>()

                .ForMember(dst => dst.SerpUrl, opt => opt.MapFrom(src => src.SerpUrl))

                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
