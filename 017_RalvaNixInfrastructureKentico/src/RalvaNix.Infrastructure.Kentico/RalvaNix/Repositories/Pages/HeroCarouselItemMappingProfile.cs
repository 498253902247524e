/*
 * Registers two-way AutoMapper maps between the Kentico page type HeroCarouselItem and the domain
 * HeroCarouselItem. The read direction starts from the shared MapBaseFields extension. It copies
 * the title, link, six image and twelve video properties by name, and passes Description through
 * HTMLHelper.ResolveUrls. The write direction starts from MapTreeNodeBaseFields and copies the
 * same properties back, with Description unchanged. Each map ignores every destination member it
 * does not list.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    /// <summary>
    /// The profile keeps no state of its own. All of its configuration is declared in the
    /// constructor, so the maps exist only once AutoMapper builds a configuration that includes
    /// this profile.
    /// </summary>
    public class HeroCarouselItemMappingProfile : Profile
    {
        public HeroCarouselItemMappingProfile() : base()
        {
            // Read map from the CMS page to the domain model. Description is resolved with
            // ResolveUrls instead of copied, and null is passed as its second argument. Text that
            // comes out of this map is therefore not what is stored, and saving it back through
            // the reverse map writes the resolved form.
            CreateMap<HeroCarouselItem, Domain.RalvaNix.Pages.HeroCarouselItem>()
                .MapBaseFields()
                .ForMember(dst => dst.TitleTheme, opt => opt.MapFrom(src => src.TitleTheme))
                .ForMember(dst => dst.ShowTitle, opt => opt.MapFrom(src => src.ShowTitle))
                .ForMember(dst => dst.Description, opt => opt.ResolveUsing(src => HTMLHelper.ResolveUrls(src.Description, null)))
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForMember(dst => dst.ImagePhablet, opt => opt.MapFrom(src => src.ImagePhablet))
                .ForMember(dst => dst.ImageTablet, opt => opt.MapFrom(src => src.ImageTablet))
                .ForMember(dst => dst.ImageDesktop, opt => opt.MapFrom(src => src.ImageDesktop))
                .ForMember(dst => dst.ImageLargeDesktop, opt => opt.MapFrom(src => src.ImageLargeDesktop))
                .ForMember(dst => dst.ImageExtraLargeDesktop, opt => opt.MapFrom(src => src.ImageExtraLargeDesktop))
                .ForMember(dst => dst.VideoMobile, opt => opt.MapFrom(src => src.VideoMobile))
                .ForMember(dst => dst.VideoMobileRetina, opt => opt.MapFrom(src => src.VideoMobileRetina))
                .ForMember(dst => dst.VideoPhablet, opt => opt.MapFrom(src => src.VideoPhablet))
                .ForMember(dst => dst.VideoPhabletRetina, opt => opt.MapFrom(src => src.VideoPhabletRetina))
                .ForMember(dst => dst.VideoTablet, opt => opt.MapFrom(src => src.VideoTablet))
                .ForMember(dst => dst.VideoTabletRetina, opt => opt.MapFrom(src => src.VideoTabletRetina))
                .ForMember(dst => dst.VideoSmallDesktop, opt => opt.MapFrom(src => src.VideoSmallDesktop))
                .ForMember(dst => dst.VideoSmallDesktopRetina, opt => opt.MapFrom(src => src.VideoSmallDesktopRetina))
                .ForMember(dst => dst.VideoLargeDesktop, opt => opt.MapFrom(src => src.VideoLargeDesktop))
                .ForMember(dst => dst.VideoLargeDesktopRetina, opt => opt.MapFrom(src => src.VideoLargeDesktopRetina))
                .ForMember(dst => dst.VideoExtraLargeDesktop, opt => opt.MapFrom(src => src.VideoExtraLargeDesktop))
                .ForMember(dst => dst.VideoExtraLargeDesktopRetina, opt => opt.MapFrom(src => src.VideoExtraLargeDesktopRetina))
                .ForAllOtherMembers(opt => opt.Ignore());
            // Write map from the domain model back to the CMS page, used when page data is sent
            // toward Kentico. It begins with MapTreeNodeBaseFields rather than MapBaseFields, and
            // it copies Description as is, so this map does not reverse the URL resolution done on
            // read. The closing ForAllOtherMembers Ignore leaves every other page member
            // untouched. A new property added to either type stays unmapped until a matching
            // ForMember line is added here, and AutoMapper configuration validation will not
            // report it.
            CreateMap<Domain.RalvaNix.Pages.HeroCarouselItem, HeroCarouselItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.TitleTheme, opt => opt.MapFrom(src => src.TitleTheme))
                .ForMember(dst => dst.ShowTitle, opt => opt.MapFrom(src => src.ShowTitle))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForMember(dst => dst.ImagePhablet, opt => opt.MapFrom(src => src.ImagePhablet))
                .ForMember(dst => dst.ImageTablet, opt => opt.MapFrom(src => src.ImageTablet))
                .ForMember(dst => dst.ImageDesktop, opt => opt.MapFrom(src => src.ImageDesktop))
                .ForMember(dst => dst.ImageLargeDesktop, opt => opt.MapFrom(src => src.ImageLargeDesktop))
                .ForMember(dst => dst.ImageExtraLargeDesktop, opt => opt.MapFrom(src => src.ImageExtraLargeDesktop))
                .ForMember(dst => dst.VideoMobile, opt => opt.MapFrom(src => src.VideoMobile))
                .ForMember(dst => dst.VideoMobileRetina, opt => opt.MapFrom(src => src.VideoMobileRetina))
                .ForMember(dst => dst.VideoPhablet, opt => opt.MapFrom(src => src.VideoPhablet))
                .ForMember(dst => dst.VideoPhabletRetina, opt => opt.MapFrom(src => src.VideoPhabletRetina))
                .ForMember(dst => dst.VideoTablet, opt => opt.MapFrom(src => src.VideoTablet))
                .ForMember(dst => dst.VideoTabletRetina, opt => opt.MapFrom(src => src.VideoTabletRetina))
                .ForMember(dst => dst.VideoSmallDesktop, opt => opt.MapFrom(src => src.VideoSmallDesktop))
                .ForMember(dst => dst.VideoSmallDesktopRetina, opt => opt.MapFrom(src => src.VideoSmallDesktopRetina))
                .ForMember(dst => dst.VideoLargeDesktop, opt => opt.MapFrom(src => src.VideoLargeDesktop))
                .ForMember(dst => dst.VideoLargeDesktopRetina, opt => opt.MapFrom(src => src.VideoLargeDesktopRetina))
                .ForMember(dst => dst.VideoExtraLargeDesktop, opt => opt.MapFrom(src => src.VideoExtraLargeDesktop))
                .ForMember(dst => dst.VideoExtraLargeDesktopRetina, opt => opt.MapFrom(src => src.VideoExtraLargeDesktopRetina))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
