/*
 * Defines two-way AutoMapper maps between the CMS Benefit page type and the domain Benefit.
 * Reading uses MapBaseFields and writing uses MapTreeNodeBaseFields for the shared page fields.
 * Both directions copy Description and pair Icon with Icon1, and ignore every other member.
 */
using AutoMapper;

using Zalrenex = CMS.DocumentEngine.Types.Zalrenex;

using RalvaNix.Domain.Zalrenex.Benefits;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Benefits
{
    public class BenefitMappingProfile : Profile
    {
        public BenefitMappingProfile()
        {
            // Convert from CMS Object to .NET object
            CreateMap<Zalrenex::Benefit, Benefit>()
                .MapBaseFields()
                .ForMember(dst => dst.Icon, opt => opt.MapFrom(src => src.Icon1))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForAllOtherMembers(opt => opt.Ignore())
            ;

            // Convert from .NET object to CMS Object
            CreateMap<Benefit, Zalrenex::Benefit>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Icon1, opt => opt.MapFrom(src => src.Icon))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForAllOtherMembers(opt => opt.Ignore())
            ;
        }

    }

}
