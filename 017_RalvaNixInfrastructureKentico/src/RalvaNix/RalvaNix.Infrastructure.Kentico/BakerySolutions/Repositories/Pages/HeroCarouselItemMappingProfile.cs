/*
 * Converts hero carousel items between the Kentico page type and the domain model in both
 * directions, as an AutoMapper profile. The constructor registers two maps: one reads a page into
 * the domain object, and the other writes a domain object back onto a page. Both maps name each
 * field they carry and ignore every other destination member, so only the fields listed here cross
 * in either direction. Description is the only field the two maps treat differently.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.Helpers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class HeroCarouselItemMappingProfile : Profile
    {
        /// <summary>
        /// Both maps are registered here; their order does not matter, since each declares its own
        /// source and destination pair.
        /// </summary>
        public HeroCarouselItemMappingProfile()
        {
            // Maps a page to the domain object. MapBaseFields applies the shared fields first,
            // then each ForMember names one property. Because of the trailing ForAllOtherMembers
            // ignore, a property added to the domain type keeps its default value until a
            // ForMember for it is added here, and configuration validation will not report it.
            CreateMap<HeroCarouselItem, global::RalvaNix.Domain.BakerySolutions.Pages.HeroCarouselItem>()
                .MapBaseFields()
                .ForMember(dst => dst.ShowTitle, opt =>
                {
                    opt.MapFrom(src => src.ShowTitle);
                })
                .ForMember(dst => dst.Description, opt =>
                {
                    opt.ResolveUsing(src =>
                    {
                        // HTMLHelper.ResolveUrls resolves the relative URLs inside the stored HTML
                        // so that links in the description work when rendered. ResolveUsing is
                        // used because this value is computed rather than copied straight across.
                        return HTMLHelper.ResolveUrls(src.Description, null, true);
                    });
                })
                .ForMember(dst => dst.PrimaryLinkTitle, opt =>
                {
                    opt.MapFrom(src => src.PrimaryLinkTitle);
                })
                .ForMember(dst => dst.PrimaryLinkUrl, opt =>
                {
                    opt.MapFrom(src => src.PrimaryLinkUrl);
                })
                .ForMember(dst => dst.PrimaryLinkTarget, opt =>
                {
                    opt.MapFrom(src => src.PrimaryLinkTarget);
                })
                .ForMember(dst => dst.SecondaryLinkTitle, opt =>
                {
                    opt.MapFrom(src => src.SecondaryLinkTitle);
                })
                .ForMember(dst => dst.SecondaryLinkUrl, opt =>
                {
                    opt.MapFrom(src => src.SecondaryLinkUrl);
                })
                .ForMember(dst => dst.SecondaryLinkTarget, opt =>
                {
                    opt.MapFrom(src => src.SecondaryLinkTarget);
                })
                .ForMember(dst => dst.ImageMobile, opt =>
                {
                    // Image and video fields are copied as stored, with none of the URL resolution
                    // that Description gets.
                    opt.MapFrom(src => src.ImageMobile);
                })
                .ForMember(dst => dst.ImageDesktop, opt =>
                {
                    opt.MapFrom(src => src.ImageDesktop);
                })
                .ForMember(dst => dst.VideoMobile, opt =>
                {
                    opt.MapFrom(src => src.VideoMobile);
                })
                .ForMember(dst => dst.VideoMobileRetina, opt =>
                {
                    opt.MapFrom(src => src.VideoMobileRetina);
                })
                .ForMember(dst => dst.VideoDesktop, opt =>
                {
                    opt.MapFrom(src => src.VideoDesktop);
                })
                .ForMember(dst => dst.VideoDesktopRetina, opt =>
                {
                    opt.MapFrom(src => src.VideoDesktopRetina);
                })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps the domain object back onto the Kentico page. MapTreeNodeBaseFields takes the
            // place of MapBaseFields for the shared page fields, and every member not listed is
            // again ignored.
            CreateMap<global::RalvaNix.Domain.BakerySolutions.Pages.HeroCarouselItem, HeroCarouselItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.ShowTitle, opt =>
                {
                    opt.MapFrom(src => src.ShowTitle);
                })
                .ForMember(dst => dst.Description, opt =>
                {
                    // Copied as is. The URL resolution done when reading is not undone, so a
                    // description that went through the first map is written back with its
                    // resolved URLs.
                    opt.MapFrom(src => src.Description);
                })
                .ForMember(dst => dst.PrimaryLinkTitle, opt =>
                {
                    opt.MapFrom(src => src.PrimaryLinkTitle);
                })
                .ForMember(dst => dst.PrimaryLinkUrl, opt =>
                {
                    opt.MapFrom(src => src.PrimaryLinkUrl);
                })
                .ForMember(dst => dst.PrimaryLinkTarget, opt =>
                {
                    opt.MapFrom(src => src.PrimaryLinkTarget);
                })
                .ForMember(dst => dst.SecondaryLinkTitle, opt =>
                {
                    opt.MapFrom(src => src.SecondaryLinkTitle);
                })
                .ForMember(dst => dst.SecondaryLinkUrl, opt =>
                {
                    opt.MapFrom(src => src.SecondaryLinkUrl);
                })
                .ForMember(dst => dst.SecondaryLinkTarget, opt =>
                {
                    opt.MapFrom(src => src.SecondaryLinkTarget);
                })
                .ForMember(dst => dst.ImageMobile, opt =>
                {
                    opt.MapFrom(src => src.ImageMobile);
                })
                .ForMember(dst => dst.ImageDesktop, opt =>
                {
                    opt.MapFrom(src => src.ImageDesktop);
                })
                .ForMember(dst => dst.VideoMobile, opt =>
                {
                    opt.MapFrom(src => src.VideoMobile);
                })
                .ForMember(dst => dst.VideoMobileRetina, opt =>
                {
                    opt.MapFrom(src => src.VideoMobileRetina);
                })
                .ForMember(dst => dst.VideoDesktop, opt =>
                {
                    opt.MapFrom(src => src.VideoDesktop);
                })
                .ForMember(dst => dst.VideoDesktopRetina, opt =>
                {
                    // This field list matches the first map one for one. A field added in one
                    // direction needs the same ForMember in the other, or it will travel only one
                    // way.
                    opt.MapFrom(src => src.VideoDesktopRetina);
                })
                .ForAllOtherMembers(opt => opt.Ignore())
                ;
        }
    }
}
