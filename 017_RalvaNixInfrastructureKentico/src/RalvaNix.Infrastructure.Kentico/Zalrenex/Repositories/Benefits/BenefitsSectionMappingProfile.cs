/*
 * Maps the CMS BenefitsSection page type to the domain BenefitsSection and back. Only the shared
 * base fields are carried, through MapBaseFields on reading and MapTreeNodeBaseFields on writing.
 * Every other member is ignored in both directions.
 */
using AutoMapper;

using Zalrenex = CMS.DocumentEngine.Types.Zalrenex;

using RalvaNix.Domain.Zalrenex.Benefits;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Benefits
{
    public class BenefitsSectionMappingProfile : Profile
    {
        public BenefitsSectionMappingProfile()
        {
            // Convert from CMS Object to .NET object
            CreateMap<Zalrenex::BenefitsSection, BenefitsSection>()
                .MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore())
            ;

            // Convert from .NET object to CMS Object
            CreateMap<BenefitsSection, Zalrenex::BenefitsSection>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore())
            ;
        }

    }

}
