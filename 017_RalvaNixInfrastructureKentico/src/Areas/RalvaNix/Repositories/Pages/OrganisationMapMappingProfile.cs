/*
 * Registers two-way AutoMapper maps between the CMS OrganisationMap page and its domain
 * counterpart. Each direction copies the zoom level and centre coordinates alongside the shared
 * base fields and ignores every other member.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class OrganisationMapMappingProfile : Profile
    {
        public OrganisationMapMappingProfile()
        {
            // Reading a page uses MapBaseFields, while the reverse map below uses
            // MapTreeNodeBaseFields. Any new map property needs a ForMember in both maps, or
            // ForAllOtherMembers leaves it unset.
            this.CreateMap<OrganisationMap, Domain.RalvaNix.Pages.OrganisationMap>()
                .MapBaseFields<OrganisationMap, Domain.RalvaNix.Pages.OrganisationMap>()
                .ForMember(dst => dst.Zoom, opt => { opt.MapFrom(src => src.Zoom); })
                .ForMember(dst => dst.CenterLatitude, opt => { opt.MapFrom(src => src.CenterLatitude); })
                .ForMember(dst => dst.CenterLongitude, opt => { opt.MapFrom(src => src.CenterLongitude); })
                .ForAllOtherMembers(opt => opt.Ignore());
            
            this.CreateMap<Domain.RalvaNix.Pages.OrganisationMap, OrganisationMap>()
                .MapTreeNodeBaseFields<Domain.RalvaNix.Pages.OrganisationMap, OrganisationMap>()
                .ForMember(dst => dst.Zoom, opt => { opt.MapFrom(src => src.Zoom); })
                .ForMember(dst => dst.CenterLatitude, opt => { opt.MapFrom(src => src.CenterLatitude); })
                .ForMember(dst => dst.CenterLongitude, opt => { opt.MapFrom(src => src.CenterLongitude); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
