/*
 * Builds an AutoMapper profile that turns a franchise form request into a domain
 * FranchiseFormItem. Six fields copy straight from the request. Recipient, language and referrer
 * URL come from the mapping context's Items, under the keys declared here plus "SiteFacade", which
 * the caller must fill before mapping. Other destination members are ignored, so they stay unset.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Forms;
using FranchiseFormItem = RalvaNix.Domain.Zaltetix.Forms.FranchiseFormItem;

namespace RalvaNix.WebAPI.Models.Forms
{
    public class ZaltetixFranchiseFormItemMappingProfile : Profile
    {
        /// <summary>
        /// Callers use these keys to put values into the Items dictionary of the Map options.
        /// </summary>
        public const string RecipientItemKey = "FranchiseFormRecipient";
        public const string ReferrerItemKey = "FranchiseFormReferer";
        public const string LanguageItemKey = "FranchiseFormLanguage";

        public ZaltetixFranchiseFormItemMappingProfile()
        {
            CreateMap<ZaltetixFranchiseFormItemRequest, FranchiseFormItem>()
                .ForMember(
                    dst => dst.FullName,
                    opt => opt.MapFrom(src => src.Name))
                .ForMember(
                    dst => dst.Email,
                    opt => opt.MapFrom(src => src.Email))
                .ForMember(
                    dst => dst.Phone,
                    opt => opt.MapFrom(src => src.Phone))
                .ForMember(
                    dst => dst.Subject,
                    opt => opt.MapFrom(src => src.Subject))
                .ForMember(
                    dst => dst.Description,
                    opt => opt.MapFrom(src => src.Description))
                .ForMember(
                    dst => dst.IsAgreed,
                    opt => opt.MapFrom(src => src.Gdpr))
                .ForMember(
                    dst => dst.Recipient,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // The facade must be in Items; if the key is missing, resolving the
                        // recipient throws.
                        SiteFacade siteFacade = (SiteFacade)ctx.Items["SiteFacade"];

                        // A stored FormRecipient with a non-null Recipient wins. A null item or a
                        // null Recipient falls back to the site setting.
                        return ((FormRecipient)ctx.Items[RecipientItemKey])?.Recipient
                            ?? siteFacade.GetSettingsKey<string>("ZaltetixFranchiseFormRecipients");
                    }))
                .ForMember(
                    dst => dst.Language,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) => ctx.Items[LanguageItemKey].ToString()))
                .ForMember(
                    dst => dst.Url,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) => ctx.Items[ReferrerItemKey].ToString()))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
