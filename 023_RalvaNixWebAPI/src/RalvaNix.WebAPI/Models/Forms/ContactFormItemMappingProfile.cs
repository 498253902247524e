/*
 * Maps the generic contact form request to the domain contact form item. Name, Surname and
 * IncidentHour are renamed to FirstName, LastName and IncidentTime, and the other form fields are
 * copied directly. Recipient, language and page URL come not from the request but from mapping
 * context items stored under the three key constants, which the caller must supply.
 */
using AutoMapper;
using RalvaNix.Domain.Forms;

namespace RalvaNix.WebAPI.Models.Forms
{
    public class ContactFormItemMappingProfile : Profile
    {
        /// <summary>
        /// All three entries must exist in the context items, because a missing key throws. A null
        /// recipient entry simply leaves Recipient null, but a null language or referrer value
        /// throws when ToString is called on it.
        /// </summary>
        public const string RecipientItemKey = "ContactFormRecipient";
        public const string ReferrerItemKey = "ContactFormReferer";
        public const string LanguageItemKey = "ContactFormLanguage";

        public ContactFormItemMappingProfile()
        {
            CreateMap<ContactFormItemRequest, ContactFormItem>()
                .ForMember(dst => dst.FirstName, opt => opt.MapFrom(src => src.Name))
                .ForMember(dst => dst.LastName, opt => opt.MapFrom(src => src.Surname))
                .ForMember(dst => dst.Email, opt => opt.MapFrom(src => src.Email))
                .ForMember(dst => dst.Birthday, opt => opt.MapFrom(src => src.Birthday))
                .ForMember(dst => dst.Shop, opt => opt.MapFrom(src => src.Shop))
                .ForMember(dst => dst.IncidentDate, opt => opt.MapFrom(src => src.IncidentDate))
                .ForMember(dst => dst.IncidentTime, opt => opt.MapFrom(src => src.IncidentHour))
                .ForMember(dst => dst.Subject, opt => opt.MapFrom(src => src.Subject))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dst => dst.IsAgreed, opt => opt.MapFrom(src => src.Gdpr))
                .ForMember(dst => dst.IsMarketingAgreed, opt => opt.MapFrom(src => src.Marketing))
                .ForMember(dst => dst.Recipient, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((ContactFormRecipient)ctx.Items[RecipientItemKey])?.Recipient))
                .ForMember(dst => dst.Language, opt => opt.ResolveUsing((src, dst, mem, ctx) => ctx.Items[LanguageItemKey].ToString()))
                .ForMember(dst => dst.Url, opt => opt.ResolveUsing((src, dst, mem, ctx) => ctx.Items[ReferrerItemKey].ToString()))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
