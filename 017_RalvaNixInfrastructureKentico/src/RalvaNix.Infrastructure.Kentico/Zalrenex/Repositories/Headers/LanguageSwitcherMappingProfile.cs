/*
 * Maps LanguageSwitcher pages to and from the domain model using only the shared base fields,
 * MapBaseFields inbound and MapTreeNodeBaseFields outbound; every other destination member is
 * ignored in both directions.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Zalrenex;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Headers
{
    public class LanguageSwitcherMappingProfile : Profile
    {
        public LanguageSwitcherMappingProfile()
        {
            CreateMap<LanguageSwitcher, Domain.Zalrenex.Headers.LanguageSwitcher>()
                .MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.Zalrenex.Headers.LanguageSwitcher, LanguageSwitcher>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
