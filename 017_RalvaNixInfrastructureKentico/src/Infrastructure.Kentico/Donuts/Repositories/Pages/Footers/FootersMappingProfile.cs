/*
 * Registers AutoMapper maps in both directions between the Kentico footer page types and their
 * domain counterparts, so any IMapper built from this profile can read pages into domain objects
 * and write them back. Each pair uses MapBaseFields toward the domain and MapTreeNodeBaseFields
 * toward the page, then adds that type's own fields. Every map ends with ForAllOtherMembers
 * ignoring the rest, so a field that is not listed is never copied and configuration validation
 * does not report it as unmapped.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Footers
{
    public class FootersMappingProfile : Profile
    {
        #region Constructors

        /// <summary>
        /// AutoMapper runs this constructor when the profile is added to a configuration, so all
        /// maps are registered once at that point and not at mapping time.
        /// </summary>
        public FootersMappingProfile()
        {
            // The footer's nine specific fields are copied one to one under the same names.
            // ForAllOtherMembers must stay the last call, because it only applies to members that
            // have not been configured before it.
            CreateMap<CMS.DocumentEngine.Types.Donuts.Footer, Domain.Donuts.Pages.Footers.Footer>()
                .MapBaseFields()
                .ForMember(dst => dst.Phone, opt => opt.MapFrom(src => src.Phone))
                .ForMember(dst => dst.Email, opt => opt.MapFrom(src => src.Email))
                .ForMember(dst => dst.MeetButtonLabel, opt => opt.MapFrom(src => src.MeetButtonLabel))
                .ForMember(dst => dst.MeetButtonUrl, opt => opt.MapFrom(src => src.MeetButtonUrl))
                .ForMember(dst => dst.IsMeetButtonDisplayed, opt => opt.MapFrom(src => src.IsMeetButtonDisplayed))
                .ForMember(dst => dst.LogoTitle, opt => opt.MapFrom(src => src.LogoTitle))
                .ForMember(dst => dst.LogoIcon, opt => opt.MapFrom(src => src.LogoIcon))
                .ForMember(dst => dst.LogoUrl, opt => opt.MapFrom(src => src.LogoUrl))
                .ForMember(dst => dst.ScrollUpButton, opt => opt.MapFrom(src => src.ScrollUpButton))
                .ForAllOtherMembers(opt => opt.Ignore());

            // This write map mirrors the read map above. A new footer field has to be listed in
            // both maps, or it is not carried back onto the page when a domain footer is mapped to
            // it.
            CreateMap<Domain.Donuts.Pages.Footers.Footer, CMS.DocumentEngine.Types.Donuts.Footer>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Phone, opt => opt.MapFrom(src => src.Phone))
                .ForMember(dst => dst.Email, opt => opt.MapFrom(src => src.Email))
                .ForMember(dst => dst.MeetButtonLabel, opt => opt.MapFrom(src => src.MeetButtonLabel))
                .ForMember(dst => dst.MeetButtonUrl, opt => opt.MapFrom(src => src.MeetButtonUrl))
                .ForMember(dst => dst.IsMeetButtonDisplayed, opt => opt.MapFrom(src => src.IsMeetButtonDisplayed))
                .ForMember(dst => dst.LogoTitle, opt => opt.MapFrom(src => src.LogoTitle))
                .ForMember(dst => dst.LogoIcon, opt => opt.MapFrom(src => src.LogoIcon))
                .ForMember(dst => dst.LogoUrl, opt => opt.MapFrom(src => src.LogoUrl))
                .ForMember(dst => dst.ScrollUpButton, opt => opt.MapFrom(src => src.ScrollUpButton))
                .ForAllOtherMembers(opt => opt.Ignore());

            #region FooterNavigationContainerLeft

            // The left and right navigation containers carry only the base fields in each
            // direction, and every other member on them is ignored.
            CreateMap<FooterNavigationContainerLeft, Domain.Donuts.Pages.Footers.FooterNavigationContainerLeft>()
                .MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.Donuts.Pages.Footers.FooterNavigationContainerLeft, FooterNavigationContainerLeft>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            #endregion

            #region FooterNavigationContainerRight

            CreateMap<FooterNavigationContainerRight, Domain.Donuts.Pages.Footers.FooterNavigationContainerRight>()
                .MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.Donuts.Pages.Footers.FooterNavigationContainerRight, FooterNavigationContainerRight>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());


            #endregion

            #region FooterSocialContainer

            // The social container also maps only base fields. This is the type pair that
            // FooterSocialContainerRepository is declared with.
            CreateMap<FooterSocialContainer, Domain.Donuts.Pages.Footers.FooterSocialContainer>()
                .MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.Donuts.Pages.Footers.FooterSocialContainer, FooterSocialContainer>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            #endregion

            #region FooterNavigationLink

            // Navigation links add Url to the base fields and copy it unchanged in both
            // directions.
            CreateMap<FooterNavigationLink, Domain.Donuts.Pages.Footers.FooterNavigationLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.Donuts.Pages.Footers.FooterNavigationLink, FooterNavigationLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForAllOtherMembers(opt => opt.Ignore());

            #endregion

            #region FooterSocialLink

            // The domain Icon comes from the page field Icon1, whose name differs, so it needs
            // this explicit MapFrom. The reverse map below must keep the same pairing, or the icon
            // is not carried back to the page.
            CreateMap<FooterSocialLink, Domain.Donuts.Pages.Footers.FooterSocialLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Icon, opt => opt.MapFrom(src => src.Icon1))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.Donuts.Pages.Footers.FooterSocialLink, FooterSocialLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Icon1, opt => opt.MapFrom(src => src.Icon))
                .ForAllOtherMembers(opt => opt.Ignore());

            #endregion
        }

        #endregion
    }
}
