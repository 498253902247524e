/*
 * Turns a data-protection consent record into a domain Consent. Name and title are copied as they
 * are, and the short and full texts are read for a culture that the caller passes in the mapping
 * context.
 */
using AutoMapper;
using CMS.DataProtection;
using RalvaNix.Domain.Consents;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class ConsentMappingProfile : Profile
    {
        /// <summary>
        /// Callers must put a culture string under this key in the map options' Items, or the
        /// lookup in both resolvers fails.
        /// </summary>
        public const string CultureItemKey = "Culture";

        public ConsentMappingProfile()
        {
            CreateMap<ConsentInfo, Consent>()
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.ConsentName))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.ConsentDisplayName))
                .ForMember(dst => dst.ShortDescription, opt => opt.ResolveUsing((src, dst, arg3, context) =>
                {
                    string culture = (string)context.Items[CultureItemKey];
                    var consentText = src.GetConsentText(culture);

                    // A null short text becomes empty. Only paragraph tags are stripped, so
                    // "<p>Accept</p>" gives "Accept" and any other markup stays.
                    var content = consentText.ShortText ?? string.Empty;

                    return content.Replace("<p>", string.Empty)
                        .Replace("</p>", string.Empty);
                }))
                .ForMember(dst => dst.Description, opt => opt.ResolveUsing((src, dst, arg3, context) =>
                {
                    string culture = (string)context.Items[CultureItemKey];
                    var consentText = src.GetConsentText(culture);

                    // The full text keeps its HTML and can be null.
                    return consentText.FullText;
                }))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
