/*
 * Maps the Zalrenex contact request to the domain form item mostly by AutoMapper's same-name
 * convention, since no blanket ignore is applied. The two nullable newsletter choices become
 * booleans, with null meaning false. The destination's own agreement fields and RecipientEmails
 * are left unmapped.
 */
using AutoMapper;
using RalvaNix.Domain.Zalrenex.Forms;

namespace RalvaNix.WebAPI.Models.Forms
{
    public class ZalrenexContactFormItemMappingProfile : Profile
    {
        public ZalrenexContactFormItemMappingProfile()
        {
            CreateMap<ZalrenexContactFormItemRequest, ContactFormItem>()
                .ForMember(dst => dst.IsNewsletterAgreed, opt => opt.MapFrom(src => src.NewsletterAgreement ?? false))
                .ForMember(dst => dst.IsProductInspirationNewsletterAgreed, opt => opt.MapFrom(src => src.ProductInspirationNewsletterAgreement ?? false))
                .ForMember(dst => dst.NewsletterAgreement, opt => opt.Ignore())
                .ForMember(dst => dst.ProductInspirationNewsletterAgreement, opt => opt.Ignore())
                .ForMember(dst => dst.RecipientEmails, opt => opt.Ignore());
        }
    }
}
