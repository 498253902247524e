/*
 * Pairs each footer page type with its domain counterpart through AutoMapper profiles that copy a
 * fixed set of fields in both directions. It also exposes repositories for footers, footer links
 * and social links, built on the cached page base class. Each profile's page-to-domain map starts
 * from MapBaseFields and its domain-to-page map starts from MapTreeNodeBaseFields. Each map then
 * names its content fields and ignores every other destination member. The repositories add no
 * code of their own and only forward the injected mapper and a false flag to CachedPageRepository.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Zalrenex;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Footers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Footers
{
    public class FooterInfoLinkMappingProfile : Profile
    {
        public FooterInfoLinkMappingProfile()
        {
            // Beyond the base fields, only Url and Target are copied. A new property on either
            // type stays unset until a ForMember for it is added here and in the reverse map,
            // because ForAllOtherMembers ignores it.
            CreateMap<FooterInfoLink, Domain.Zalrenex.Footers.FooterInfoLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => {
                    opt.MapFrom(src => src.Url);
                })
                .ForMember(dst => dst.Target, opt => {
                    opt.MapFrom(src => src.Target);
                })
                .ForAllOtherMembers(opt => {
                    opt.Ignore();
                });

            // The reverse map copies the same two fields back, so a round trip keeps Url and
            // Target intact.
            CreateMap<Domain.Zalrenex.Footers.FooterInfoLink, FooterInfoLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt => {
                    opt.MapFrom(src => src.Url);
                })
                .ForMember(dst => dst.Target, opt => {
                    opt.MapFrom(src => src.Target);
                })
                .ForAllOtherMembers(opt => {
                    opt.Ignore();
                });
        }
    }

    public class FooterSocialLinkMappingProfile : Profile
    {
        public FooterSocialLinkMappingProfile()
        {
            CreateMap<FooterSocialLink, Domain.Zalrenex.Footers.FooterSocialLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => {
                    opt.MapFrom(src => src.Url);
                })
                .ForMember(dst => dst.Target, opt => {
                    opt.MapFrom(src => src.Target);
                })
                .ForMember(dst => dst.Icon, opt => {
                    // On the page type the field is Icon1, while on the domain type it is Icon.
                    // Name matching would not pair them, so this explicit MapFrom is needed, and
                    // the reverse map mirrors it.
                    opt.MapFrom(src => src.Icon1);
                })
                .ForAllOtherMembers(opt => {
                    opt.Ignore();
                });

            CreateMap<Domain.Zalrenex.Footers.FooterSocialLink, FooterSocialLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt => {
                    opt.MapFrom(src => src.Url);
                })
                .ForMember(dst => dst.Target, opt => {
                    opt.MapFrom(src => src.Target);
                })
                .ForMember(dst => dst.Icon1, opt => {
                    // This sends Icon back into Icon1, the counterpart of the mapping in the
                    // page-to-domain direction.
                    opt.MapFrom(src => src.Icon);
                })
                .ForAllOtherMembers(opt => {
                    opt.Ignore();
                });
        }
    }

    /// <summary>
    /// Adds no members: all behaviour comes from CachedPageRepository, closed over the FooterLink
    /// page type and domain type, with the mapper and false passed through unchanged.
    /// </summary>
    public class FooterLinkRepository : CachedPageRepository<FooterLink, Domain.Zalrenex.Footers.FooterLink>,
        IFooterLinkRepository
    {
        public FooterLinkRepository(
            IMapper mapper
        ) : base(mapper, false)
        { }
    }
    
    public class FooterLinkMappingProfile : Profile
    {
        public FooterLinkMappingProfile()
        {
            // The names match on both sides. MapFrom still has to be spelled out, because
            // ForAllOtherMembers would otherwise ignore these members.
            CreateMap<FooterLink, Domain.Zalrenex.Footers.FooterLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt =>
                {
                    opt.MapFrom(src => src.Url);
                })
                .ForMember(dst => dst.Target, opt =>
                {
                    opt.MapFrom(src => src.Target);
                })
                .ForAllOtherMembers(opt =>
                {
                    opt.Ignore();
                });

            CreateMap<Domain.Zalrenex.Footers.FooterLink, FooterLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt =>
                {
                    opt.MapFrom(src => src.Url);
                })
                .ForMember(dst => dst.Target, opt =>
                {
                    opt.MapFrom(src => src.Target);
                })
                .ForAllOtherMembers(opt =>
                {
                    opt.Ignore();
                });
        }
    }
    
    public class FooterMappingProfile : Profile
    {
        public FooterMappingProfile()
        {
            // Five content fields cross over, including the ShowNewsletter flag. Any footer field
            // not listed here is left at its default on the domain object.
            CreateMap<Footer, Domain.Zalrenex.Footers.Footer>()
                .MapBaseFields()
                .ForMember(dst => dst.ContactUsTitle, opt => {
                    opt.MapFrom(src => src.ContactUsTitle);
                })
                .ForMember(dst => dst.ContactUsButtonText, opt => {
                    opt.MapFrom(src => src.ContactUsButtonText);
                })
                .ForMember(dst => dst.ContactUsButtonUrl, opt => {
                    opt.MapFrom(src => src.ContactUsButtonUrl);
                })
                .ForMember(dst => dst.GroupSiteUrl, opt => {
                    opt.MapFrom(src => src.GroupSiteUrl);
                })
                .ForMember(dst => dst.ShowNewsletter, opt => {
                    opt.MapFrom(src => src.ShowNewsletter);
                })
                .ForAllOtherMembers(opt => {
                    opt.Ignore();
                });

            // This mirrors the five fields above. Keep both lists in step when a field is added or
            // removed.
            CreateMap<Domain.Zalrenex.Footers.Footer, Footer>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.ContactUsTitle, opt => {
                    opt.MapFrom(src => src.ContactUsTitle);
                })
                .ForMember(dst => dst.ContactUsButtonText, opt => {
                    opt.MapFrom(src => src.ContactUsButtonText);
                })
                .ForMember(dst => dst.ContactUsButtonUrl, opt => {
                    opt.MapFrom(src => src.ContactUsButtonUrl);
                })
                .ForMember(dst => dst.GroupSiteUrl, opt => {
                    opt.MapFrom(src => src.GroupSiteUrl);
                })
                .ForMember(dst => dst.ShowNewsletter, opt => {
                    opt.MapFrom(src => src.ShowNewsletter);
                })
                .ForAllOtherMembers(opt => {
                    opt.Ignore();
                });
        }
    }

    /// <summary>
    /// Same shape as the footer link repository, closed over the social link types. It depends on
    /// the mapper having the profile above registered.
    /// </summary>
    public class FooterSocialLinkRepository : CachedPageRepository<FooterSocialLink, Domain.Zalrenex.Footers.FooterSocialLink>,
        IFooterSocialLinkRepository
    {
        public FooterSocialLinkRepository(
            IMapper mapper
        ) : base(mapper, false)
        { }
    }

    /// <summary>
    /// The repository for the footer itself passes the same arguments to the base class as the two
    /// link repositories.
    /// </summary>
    public class FooterRepository : CachedPageRepository<Footer, Domain.Zalrenex.Footers.Footer>,
        IFooterRepository
    {
        public FooterRepository(
            IMapper mapper
        ) : base(mapper, false)
        { }
    }
}
