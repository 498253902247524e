/*
 * Defines the AutoMapper map from a domain Benefit to its view model: Alias becomes Id,
 * Description becomes Perex, and Title and Icon copy across by name.
 */
using AutoMapper;
using RalvaNix.Application.Web.Zalrenex.Models.Benefits;
using RalvaNix.Domain.Zalrenex.Benefits;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class BenefitMappingProfile : Profile
    {
        public BenefitMappingProfile()
        {
            // Remaining view-model members are ignored and keep their default values.
            CreateMap<Benefit, BenefitViewModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Alias))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Icon, opt => opt.MapFrom(src => src.Icon))
                .ForMember(dst => dst.Perex, opt => opt.MapFrom(src => src.Description))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
