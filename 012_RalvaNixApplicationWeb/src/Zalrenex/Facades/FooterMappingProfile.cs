/*
 * Defines the AutoMapper rules that turn footer domain objects into view models. Three footer link
 * types all collapse into one LinkModel shape, and a Footer becomes a FooterModel whose sections
 * are built from flat Footer fields. Mapping a Footer needs a UrlFacade placed in the mapping
 * options' Items under HeaderFacade.UrlFacadeItemKey.
 */
using System.Collections.Generic;
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models;
using RalvaNix.Domain.Zalrenex.Footers;

namespace RalvaNix.Application.Web.Zalrenex.Facades {
    public class FooterMappingProfile : Profile {
        public FooterMappingProfile() {
            // Children maps from the source's child collection, so nested links go through
            // whichever map matches their element type. Members other than the five listed, such
            // as Icon, stay at their default value.
            CreateMap<FooterLink, LinkModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Label, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForMember(dst => dst.Children, opt => opt.MapFrom(src => src.Children))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Social links carry an Icon but no Children, so the resulting LinkModel has no nested
            // links set.
            CreateMap<FooterSocialLink, LinkModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Label, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForMember(dst => dst.Icon, opt => opt.MapFrom(src => src.Icon))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Info links fill only the four fields common to every link map; Icon and Children
            // stay unset.
            CreateMap<FooterInfoLink, LinkModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Label, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The contact, navigation and newsletter sections are assembled by hand from separate
            // Footer fields rather than matched by name. The contact button gets only Label and
            // Url, leaving its Id and Target unset.
            CreateMap<Footer, FooterModel>()
                .ForMember(dst => dst.ContactUsSection, opt => opt.ResolveUsing((Footer src, FooterModel dst, FooterContactUsModel mem, ResolutionContext ctx) => new FooterContactUsModel {
                    Text = src.ContactUsTitle,
                    Btn = new LinkModel {
                        Label = src.ContactUsButtonText,
                        Url = src.ContactUsButtonUrl
                    }
                }))
                .ForMember(dst => dst.NavigationSection, opt => opt.ResolveUsing((Footer src, FooterModel dst, FooterNavigationModel mem, ResolutionContext ctx) => {
                    // The cast reads the UrlFacade the caller put into Items. If Map was called
                    // without that item, the lookup fails and the Footer cannot be mapped.
                    var urlFacade = (UrlFacade) ctx.Items[HeaderFacade.UrlFacadeItemKey];

                    // Links is mapped through ctx.Mapper, so the nested mapping runs in the same
                    // context and the link maps above apply to each element. The logo link
                    // receives only the homepage URL.
                    return new FooterNavigationModel {
                        Logo = new LinkModel {
                            Url = urlFacade.GetHomepageUrl()
                        },
                        Navigation = ctx.Mapper.Map<IEnumerable<LinkModel>>(src.Links)
                    };
                }))
                .ForMember(dst => dst.Newsletter, opt => opt.ResolveUsing((Footer src, FooterModel dst, FooterNewsletterModel mem, ResolutionContext ctx) => new FooterNewsletterModel {
                    Show = src.ShowNewsletter
                }))
                .ForMember(dst => dst.SocialMediaList, opt => opt.MapFrom(src => src.SocialLinks))
                .ForMember(dst => dst.TrademarkList, opt => opt.MapFrom(src => src.InfoLinks))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
