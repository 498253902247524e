/*
 * Registers AutoMapper maps in both directions between the Kentico header page types and their
 * domain counterparts: header, navigation container, navigation link, language switcher and
 * language switcher item. Each page-to-domain map starts from MapBaseFields and each
 * domain-to-page map from MapTreeNodeBaseFields. Each map then copies only the type's own fields
 * by name and ignores every other destination member. These are the type pairs the header
 * repositories in this namespace are declared with.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Headers
{
    public class HeadersMappingProfile : Profile
    {
        /// <summary>
        /// Each pair lists the same extra fields in both directions. A field added to one map must
        /// also go into its reverse; otherwise ForAllOtherMembers ignores it and that direction
        /// drops it. Example: Header to domain copies WhereToBuyButtonLabel and WhereToBuyButtonUrl
        /// on top of the base fields, and the reverse map copies the same two back.
        /// </summary>
        public HeadersMappingProfile()
        {
            // Page Header
            CreateMap<Header, global::RalvaNix.Domain.Donuts.Pages.Headers.Header>().MapBaseFields()
                .ForMember(dst => dst.WhereToBuyButtonLabel, opt => { opt.MapFrom(src => src.WhereToBuyButtonLabel); })
                .ForMember(dst => dst.WhereToBuyButtonUrl, opt => { opt.MapFrom(src => src.WhereToBuyButtonUrl); })
                .ForAllOtherMembers(opt => opt.Ignore());

            // The reverse map fills the Kentico Header from the domain object and uses
            // MapTreeNodeBaseFields here in place of MapBaseFields.
            CreateMap<global::RalvaNix.Domain.Donuts.Pages.Headers.Header, Header>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.WhereToBuyButtonLabel, opt => { opt.MapFrom(src => src.WhereToBuyButtonLabel); })
                .ForMember(dst => dst.WhereToBuyButtonUrl, opt => { opt.MapFrom(src => src.WhereToBuyButtonUrl); })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Navigation container
            CreateMap<HeaderNavigationContainer, global::RalvaNix.Domain.Donuts.Pages.Headers.HeaderNavigationContainer>().MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            // The navigation container has no fields of its own, so both directions carry only
            // what the base-field helpers configure and ignore the rest.
            CreateMap<global::RalvaNix.Domain.Donuts.Pages.Headers.HeaderNavigationContainer, HeaderNavigationContainer>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            // Navigation link
            CreateMap<HeaderNavigationLink, global::RalvaNix.Domain.Donuts.Pages.Headers.HeaderNavigationLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.IsNew, opt => opt.MapFrom(src => src.IsNew))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Url and IsNew copy back by name. Any other member of the page object is ignored, so
            // it keeps its existing value or its default.
            CreateMap<global::RalvaNix.Domain.Donuts.Pages.Headers.HeaderNavigationLink, HeaderNavigationLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.IsNew, opt => opt.MapFrom(src => src.IsNew))
                .ForAllOtherMembers(opt => opt.Ignore());

            //LanguageSwitcher
            CreateMap<LanguageSwitcher, global::RalvaNix.Domain.Donuts.Pages.Headers.LanguageSwitcher>()
                .MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            // Like the container, the language switcher maps only base fields in either direction.
            CreateMap<global::RalvaNix.Domain.Donuts.Pages.Headers.LanguageSwitcher, LanguageSwitcher>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            //LanguageSwitcherItem
            CreateMap<LanguageSwitcherItem, global::RalvaNix.Domain.Donuts.Pages.Headers.LanguageSwitcherItem>()
                .MapBaseFields()
                .ForMember(dst => dst.ContentCulture, opt => opt.MapFrom(src => src.ContentCulture))
                .ForMember(dst => dst.Flag, opt => opt.MapFrom(src => src.Flag))
                .ForMember(dst => dst.GtmCode, opt => opt.MapFrom(src => src.GtmCode))
                .ForAllOtherMembers(opt => opt.Ignore());

            // ContentCulture, Flag and GtmCode are copied onto the page item unchanged. Members
            // outside this list are not set, so they keep what the destination already holds or
            // their defaults.
            CreateMap<global::RalvaNix.Domain.Donuts.Pages.Headers.LanguageSwitcherItem, LanguageSwitcherItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.ContentCulture, opt => opt.MapFrom(src => src.ContentCulture))
                .ForMember(dst => dst.Flag, opt => opt.MapFrom(src => src.Flag))
                .ForMember(dst => dst.GtmCode, opt => opt.MapFrom(src => src.GtmCode))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
