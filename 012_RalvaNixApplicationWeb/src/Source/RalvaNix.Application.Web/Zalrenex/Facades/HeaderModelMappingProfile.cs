/*
 * Builds AutoMapper maps that turn a domain header, with its navigation tree and language switcher
 * entries, into view models. Selection flags and switcher URLs come from the current request, read
 * through a UrlFacade that callers must put in the mapping context's Items under "UrlFacade".
 * Navigation items map recursively through Children, and destination members not listed are
 * ignored.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models;
using RalvaNix.Domain.Zalrenex.Headers;
using System;
using System.Linq;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class HeaderModelMappingProfile : Profile
    {
        public HeaderModelMappingProfile()
        {
            this.CreateMap<NavigationItem, LinkModel>()
                .ForMember(dst => dst.Id,
                    opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Label,
                    opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Target,
                    opt => opt.MapFrom(src => src.Target))
                .ForMember(dst => dst.Url,
                    opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Children,
                    opt => opt.MapFrom(src => src.Children))
                .ForMember(dst => dst.Selected,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) => {
                        var currentUrl = ((UrlFacade) ctx.Items["UrlFacade"]).GetCurrentUrl();
                        // Query strings are dropped before comparing, except when a URL ends in
                        // "?isNew=true". For example, "/News?page=2" becomes "/news", but
                        // "/News?isNew=true" stays "/news?isnew=true", so it matches only a link
                        // with the same query.
                        var fromUrl = NormalizeUrl(currentUrl, !currentUrl.EndsWith("?isNew=true"));
                        // A null link URL passes through NormalizeUrl as null, so the comparison
                        // below is false.
                        var toUrl = NormalizeUrl(src.Url, src.Url?.EndsWith("?isNew=true") != true);

                        return fromUrl.Equals(toUrl);
                    }))
                .AfterMap(AfterMapNavigationItem)
                .ForAllOtherMembers(opt => opt.Ignore());

            this.CreateMap<LanguageSwitcherItem, LanguageSwitcherItemModel>()
                .ForMember(dst => dst.Label,
                    opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Flag,
                    opt => opt.MapFrom(src => src.Flag.ToLower()))
                .ForMember(dst => dst.Url,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) => {
                        // Points each language entry at the current page in that entry's content
                        // culture.
                        return ((UrlFacade)ctx.Items["UrlFacade"]).GetCurrentUrl(src.ContentCulture);
                    }))
                .ForMember(dst => dst.Selected,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) => {
                        // The entry is selected by the "culture" route value rather than by URL.
                        var culture = ((UrlFacade)ctx.Items["UrlFacade"]).GetRouteValue<string>("culture");
                        return src.IsSelected(culture);
                    }))
                .ForMember(dst => dst.IsInternational,
                    opt => opt.MapFrom(src => src.IsInternational))
                .ForAllOtherMembers(opt => opt.Ignore());

            this.CreateMap<Header, HeaderModel>()
                .ForMember(dst => dst.Navigation,
                    opt => opt.MapFrom(src =>src.Navigaton.Items))
                .ForMember(dst => dst.LanguageSwitcher,
                    opt => opt.MapFrom(src => src.LanguageSwitcher.Items))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    
        /// <summary>
        /// Children are mapped, with their own AfterMap, before this runs. A selected leaf
        /// therefore marks every ancestor selected.
        /// </summary>
        private void AfterMapNavigationItem(NavigationItem src, LinkModel dst, ResolutionContext ctx)
        {
            if (dst.Children.Any(x => x.Selected))
            {
                dst.Selected = true;
            }
        }

        /// <summary>
        /// Example: "~/About?x=1" with removal becomes "/about". Null or whitespace input is
        /// returned unchanged.
        /// </summary>
        private string NormalizeUrl(string value, bool removeQueryString = true)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return value;
            }

            if (value.Contains("?") && removeQueryString)
            {
                value = value.Substring(0, value.IndexOf("?"));
            }

            if (value.StartsWith("~"))
            {
                // TrimStart removes every leading tilde, not just one.
                value = value.TrimStart('~');
            }

            return value.ToLower();
        }
    }
}
