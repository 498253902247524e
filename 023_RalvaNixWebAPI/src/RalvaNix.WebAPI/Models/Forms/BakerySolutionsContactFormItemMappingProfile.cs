/*
 * Maps the contact form request to the domain contact form item, copying name, company, country,
 * ZIP code, e-mail, phone and message directly. The nullable agreement flags become plain
 * booleans, and a missing value counts as not agreed. All other destination members are ignored,
 * and the request's ReCaptchaToken has no target.
 */
using AutoMapper;
using RalvaNix.Domain.BakerySolutions.Forms;

namespace RalvaNix.WebAPI.Models.Forms
{
    public class BakerySolutionsContactFormItemMappingProfile : Profile
    {
        public BakerySolutionsContactFormItemMappingProfile()
        {
            // For example, a request with GdprAgreement null maps to IsGdprAgreed false, while
            // true stays true.
            CreateMap<BakerySolutionsContactFormItemRequest, ContactFormItem>()
                .ForMember(dst => dst.FirstName, opt => opt.MapFrom(src => src.FirstName))
                .ForMember(dst => dst.LastName, opt => opt.MapFrom(src => src.LastName))
                .ForMember(dst => dst.Company, opt => opt.MapFrom(src => src.Company))
                .ForMember(dst => dst.Country, opt => opt.MapFrom(src => src.Country))
                .ForMember(dst => dst.ZipCode, opt => opt.MapFrom(src => src.ZipCode))
                .ForMember(dst => dst.Email, opt => opt.MapFrom(src => src.Email))
                .ForMember(dst => dst.Phone, opt => opt.MapFrom(src => src.Phone))
                .ForMember(dst => dst.Message, opt => opt.MapFrom(src => src.Message))
                .ForMember(dst => dst.IsGdprAgreed, opt => opt.MapFrom(src => src.GdprAgreement ?? false))
                .ForMember(dst => dst.IsNewsletterAgreed, opt => opt.MapFrom(src => src.NewsletterAgreement ?? false))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
