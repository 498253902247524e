/*
 * Defines AutoMapper maps in both directions between the CMS Header page type and the domain
 * Header. Each map copies the base fields and SerpUrl and ignores the rest.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.RalvaNix;

using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class HeaderMappingProfile : Profile
    {
        public HeaderMappingProfile()
        {
            // Only SerpUrl is mapped beyond the base fields. Any further Header property must get
            // a ForMember line in both maps, or it is silently left at its default.
            this.CreateMap<Header, global::RalvaNix.Domain.RalvaNix.Pages.Header>()
                .MapBaseFields()
                .ForMember(dst => dst.SerpUrl, opt => opt.MapFrom(src => src.SerpUrl))
                .ForAllOtherMembers(opt => opt.Ignore());

            this.CreateMap<global::RalvaNix.Domain.RalvaNix.Pages.Header, Header>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.SerpUrl, opt => opt.MapFrom(src => src.SerpUrl))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
