/*
 * Maps the Zaltetix contact request to the Zaltetix domain contact form item. Name becomes
 * FullName and Gdpr becomes IsAgreed, e-mail, phone, subject and description are copied by name,
 * and all unlisted members are ignored.
 */
using AutoMapper;
using RalvaNix.Domain.Forms;
using ContactFormItem = RalvaNix.Domain.Zaltetix.Forms.ContactFormItem;

namespace RalvaNix.WebAPI.Models.Forms
{
    public class ZaltetixContactFormItemMappingProfile : Profile
    {
        public ZaltetixContactFormItemMappingProfile()
        {
            // Recipient, language and URL come from mapping context items whose keys equal the
            // string values of ContactFormItemMappingProfile's constants. The recipient entry is
            // cast to FormRecipient and may be null, but a null language or referrer value throws
            // on ToString.
            CreateMap<ZaltetixContactFormItemRequest, ContactFormItem>()
                .ForMember(dst => dst.FullName, opt => opt.MapFrom(src => src.Name))
                .ForMember(dst => dst.Email, opt => opt.MapFrom(src => src.Email))
                .ForMember(dst => dst.Phone, opt => opt.MapFrom(src => src.Phone))
                .ForMember(dst => dst.Subject, opt => opt.MapFrom(src => src.Subject))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dst => dst.IsAgreed, opt => opt.MapFrom(src => src.Gdpr))
                .ForMember(dst => dst.Recipient, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((FormRecipient)ctx.Items["ContactFormRecipient"])?.Recipient))
                .ForMember(dst => dst.Language, opt => opt.ResolveUsing((src, dst, mem, ctx) => ctx.Items["ContactFormLanguage"].ToString()))
                .ForMember(dst => dst.Url, opt => opt.ResolveUsing((src, dst, mem, ctx) => ctx.Items["ContactFormReferer"].ToString()))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
