/*
 * Defines the AutoMapper map from a domain Faq to the FAQ view model: Alias becomes Id, Title
 * becomes Question and Description becomes Answer.
 */
using AutoMapper;
using RalvaNix.Application.Web.Zalrenex.Models.Faqs;
using RalvaNix.Domain.Zalrenex.Faqs;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class FaqMappingProfile : Profile
    {
        public FaqMappingProfile()
        {
            // Other view-model members are ignored and keep their default values.
            CreateMap<Faq, FaqViewModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Alias))
                .ForMember(dst => dst.Question, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Answer, opt => opt.MapFrom(src => src.Description))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
