/*
 * Sets up AutoMapper mappings in both directions between the Kentico language switcher page type
 * and its domain model, copying only what the shared helper extensions configure.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Infrastructure.Kentico.Repositories;
using LanguageSwitcherDomainModel = RalvaNix.Domain.Calrator.Headers.LanguageSwitcher;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Headers
{
    public class LanguageSwitcherMappingProfile : Profile
    {
        public LanguageSwitcherMappingProfile()
        {
            // Every member the helper leaves unconfigured is ignored, so a new property stays
            // unmapped until a ForMember call is added before ForAllOtherMembers.
            CreateMap<LanguageSwitcher, LanguageSwitcherDomainModel>()
                .MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            // The reverse direction uses a different helper, so the members mapped each way need
            // not match.
            CreateMap<LanguageSwitcherDomainModel, LanguageSwitcher>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
