/*
 * Maps Navigation pages in both directions with only the shared base fields, using MapBaseFields
 * going to the domain model and MapTreeNodeBaseFields coming back to Kentico. All other
 * destination members are explicitly ignored.
 */
using AutoMapper;
using CMS.Core;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Zalrenex;
using CMS.SiteProvider;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Headers
{
    public class NavigationMappingProfile : Profile
    {
        public NavigationMappingProfile()
        {
            CreateMap<Navigation, Domain.Zalrenex.Headers.Navigation>()
                .MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.Zalrenex.Headers.Navigation, Navigation>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
