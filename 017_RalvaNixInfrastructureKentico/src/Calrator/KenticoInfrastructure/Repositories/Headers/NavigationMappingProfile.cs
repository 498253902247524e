/*
 * Maps the Kentico Navigation page type and its domain model in both directions using only the
 * shared base-field mappings, so no navigation-specific fields are copied.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Infrastructure.Kentico.Repositories;
using NavigationDomainModel = RalvaNix.Domain.Calrator.Headers.Navigation;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Headers
{
    public class NavigationMappingProfile : Profile
    {
        public NavigationMappingProfile()
        {
            // All members beyond the base fields are ignored, so any added property needs a
            // ForMember placed before ForAllOtherMembers.
            CreateMap<Navigation, NavigationDomainModel>()
                .MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<NavigationDomainModel, Navigation>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
