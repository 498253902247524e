/*
 * Maps a BenefitsSection to its view model: Items become Benefits, with each element converted by
 * the configuration's map for its type, and other members are ignored.
 */
using AutoMapper;
using RalvaNix.Application.Web.Zalrenex.Models.Benefits;
using RalvaNix.Domain.Zalrenex.Benefits;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class BenefitsSectionMappingProfile : Profile
    {
        public BenefitsSectionMappingProfile()
        {
            CreateMap<BenefitsSection, BenefitsSectionViewModel>()
                .ForMember(dst => dst.Benefits, opt => opt.MapFrom(src => src.Items))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
