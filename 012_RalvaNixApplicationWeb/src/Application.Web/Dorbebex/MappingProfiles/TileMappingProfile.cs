/*
 * AutoMapper profile that turns tile-page and carousel-page aggregates, their tile items and
 * carousel images into view models for the web front end. The page maps copy scalar fields
 * straight across and pass their collection members to element maps, such as the TileItem and
 * CarouselImage maps defined here. Resolvers that build image URLs or localized text read a
 * UrlFacade or SiteFacade from the mapping context's Items under the keys "UrlFacade" and
 * "SiteFacade", so callers must put both there before mapping. Every image gets a Src at half the
 * pixel size and a SrcHiRes at full size.
 */
using AutoMapper;
using RalvaNix.Application.Models.Dam.Images;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Tiles;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Dorbebex.Tiles;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web.WebPages;
using RalvaNix.Application.Models.Links;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    /// <summary>
    /// Each map ends with ForAllOtherMembers Ignore, so destination members not listed keep their
    /// default values and configuration validation does not report them as unmapped.
    /// </summary>
    public class TileMappingProfile : Profile
    {
        /// <summary>
        /// Full-resolution hero banner sizes per breakpoint; the TilePage image resolver halves
        /// them for Src, e.g. mobile 1252x640 gives a Src of 626x320 and a SrcHiRes of 1252x640.
        /// </summary>
        public readonly Size HeroBannerSizeMobile = new Size(1252, 640);
        public readonly Size HeroBannerSizePhablet = new Size(1440, 640);
        public readonly Size HeroBannerSizeTablet = new Size(1984, 780);
        public readonly Size HeroBannerSizeDesktop = new Size(3840, 970);

        /// <summary>
        /// Registers the maps when the profile is constructed; AutoMapper uses them once the
        /// profile is added to a mapper configuration.
        /// </summary>
        public TileMappingProfile()
        {
            // Maps a carousel page by reading fields from the nested CarouselTilePage, with
            // BatchSize taken from its Size.
            CreateMap<CarouselTilePageAggregate, CarouselTileListModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.CarouselTilePage.DocumentId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.CarouselTilePage.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.CarouselTilePage.Text))
                .ForMember(dst => dst.BatchSize, opt => opt.MapFrom(src => src.CarouselTilePage.Size))
                .ForMember(dst => dst.BackLink, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var result = new LinkModel();
                    result.Label = src.CarouselTilePage.BackLinkTitle;
                    // Trim strips '~' from both ends of the URL, so "~/stories" becomes
                    // "/stories"; tile item URLs below use TrimStart instead.
                    result.Url = src.CarouselTilePage.BackLinkUrl.Trim('~');
                    // "_self" tells the link to open in the current browsing context.
                    result.Target = "_self";

                    return result;
                }))
                .ForMember(dst => dst.Images, opt => opt.MapFrom(src => src.Images))
                .ForMember(dst => dst.Items, opt => opt.MapFrom(src => src.Tiles))
                .ForMember(dst => dst.Localization, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // The facade comes from the per-call context Items, not from the profile, so
                    // one profile instance can serve requests for different sites.
                    var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];

                    // Keys are the names the front end looks up, and values are resource strings
                    // resolved through the site facade; a new dictionary is built for each mapped
                    // page.
                    return new Dictionary<string, string>
                    {
                        {"storyDetail/showNext", siteFacade.GetResourceString("Dorbebex.CarouselTilePage.ShowNext")},
                        {"storyDetail/seeMore", siteFacade.GetResourceString("Dorbebex.CarouselTilePage.SeeMore")},
                        {"storyDetail/previousSlide", siteFacade.GetResourceString("Dorbebex.CarouselTilePage.PreviousSlide")},
                        {"storyDetail/nextSlide", siteFacade.GetResourceString("Dorbebex.CarouselTilePage.NextSlide")},
                        {"storyDetail/playVideo", siteFacade.GetResourceString("Dorbebex.CarouselTilePage.PlayVideo")},
                    };
                }))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps a tile listing page whose hero image is built from four breakpoint images on
            // TilePage.
            CreateMap<TilePageAggregate, TileListModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.TilePage.DocumentId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.TilePage.Title))
                .ForMember(dst => dst.BatchSize, opt => opt.MapFrom(src => src.TilePage.Size))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];

                    // Each breakpoint pairs its own image with its own size from the fields above,
                    // e.g. tablet 1984x780 yields a Src of 992x390 and a SrcHiRes of 1984x780; all
                    // four sizes are even, so halving loses nothing.
                    var imageModel = new ResponsiveImageModel
                    {
                        Mobile = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.TilePage.ImageMobile, src.TilePage.DocumentAlias,
                                HeroBannerSizeMobile.Width / 2, HeroBannerSizeMobile.Height / 2),
                            SrcHiRes = urlFacade.GetImageUrl(src.TilePage.ImageMobile, src.TilePage.DocumentAlias,
                                HeroBannerSizeMobile.Width, HeroBannerSizeMobile.Height),
                        },

                        Phablet = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.TilePage.ImagePhablet, src.TilePage.DocumentAlias,
                                HeroBannerSizePhablet.Width / 2, HeroBannerSizePhablet.Height / 2),
                            SrcHiRes = urlFacade.GetImageUrl(src.TilePage.ImagePhablet, src.TilePage.DocumentAlias,
                                HeroBannerSizePhablet.Width, HeroBannerSizePhablet.Height)
                        },

                        Tablet = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.TilePage.ImageTablet, src.TilePage.DocumentAlias,
                                HeroBannerSizeTablet.Width / 2, HeroBannerSizeTablet.Height / 2),
                            SrcHiRes = urlFacade.GetImageUrl(src.TilePage.ImageTablet, src.TilePage.DocumentAlias,
                                HeroBannerSizeTablet.Width, HeroBannerSizeTablet.Height)
                        },

                        Desktop = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.TilePage.ImageDesktop, src.TilePage.DocumentAlias,
                                HeroBannerSizeDesktop.Width / 2, HeroBannerSizeDesktop.Height / 2),
                            SrcHiRes = urlFacade.GetImageUrl(src.TilePage.ImageDesktop, src.TilePage.DocumentAlias,
                                HeroBannerSizeDesktop.Width, HeroBannerSizeDesktop.Height)
                        }
                    };

                    return imageModel;
                }))
                .ForMember(dst => dst.Items, opt => opt.MapFrom(src => src.TileItems))
                .ForMember(dst => dst.Localization, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // The single key "stories/showNext" is filled from the resource named
                    // "ShowMore"; the key and resource names differ as written.
                    var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];

                    return new Dictionary<string, string>
                    {
                        {"stories/showNext", siteFacade.GetResourceString("Dorbebex.TilePage.ShowMore")},
                    };
                }))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps one tile, renaming TitleColor and SubtitleColor to their BackgroundColor
            // members and resolving images only when an image id is set.
            CreateMap<TileItem, TileItemModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.TitleBackgroundColor, opt => opt.MapFrom(src => src.TitleColor))
                .ForMember(dst => dst.Subtitle, opt => opt.MapFrom(src => src.Subtitle))
                .ForMember(dst => dst.SubtitleBackgroundColor, opt => opt.MapFrom(src => src.SubtitleColor))
                .ForMember(dst => dst.SubtitleFontWeight, opt => opt.ResolveUsing(src =>
                {
                    // Both null and "" become null; a whitespace-only weight is not empty and
                    // passes through unchanged.
                    if (string.IsNullOrEmpty(src.SubtitleFontWeight))
                    {
                        return null;
                    }

                    return src.SubtitleFontWeight;
                }))
                .ForMember(dst => dst.Layout, opt => opt.MapFrom(src => src.Layout))
                .ForMember(dst => dst.Template, opt => opt.MapFrom(src => src.Template))
                .ForMember(dst => dst.IsInverse, opt => opt.MapFrom(src => src.IsInverse))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => string.IsNullOrWhiteSpace(src.Url) ? null : src.Url.TrimStart('~')))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // Guid.Empty marks a tile without an image, so Image stays null and no URL is
                    // requested.
                    if (src.Image == Guid.Empty)
                    {
                        return null;
                    }

                    var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                    // A "column" layout gets a landscape 1016x508 image (Src 508x254); any other
                    // layout, including null, gets portrait 508x1016 (Src 254x508).
                    var imageWidth = src.Layout == "column" ? 1016 : 508;
                    var imageHeight = src.Layout == "column" ? 508 : 1016;

                    // The tile title doubles as alt text.
                    var imageModel = new ImageModel()
                    {
                        Alt = src.Title,

                        Src = urlFacade.GetImageUrl(src.Image, src.Alias, imageWidth / 2, imageHeight / 2),

                        SrcHiRes = urlFacade.GetImageUrl(src.Image, src.Alias, imageWidth, imageHeight)
                    };

                    return imageModel;
                }))
                .ForMember(dst => dst.BackgroundImage, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // Same empty-id guard as the foreground image, leaving BackgroundImage null.
                    if (src.BackgroundImage == Guid.Empty)
                    {
                        return null;
                    }

                    var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                    // Only Mobile and Desktop are filled; the other breakpoints of the responsive
                    // model are left unset. Both images are square: mobile 508 or 1016, desktop
                    // 395 or 790.
                    var imageModel = new ResponsiveImageModel
                    {
                        Mobile = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.BackgroundImage, src.Alias, 508, 508),

                            SrcHiRes = urlFacade.GetImageUrl(src.BackgroundImage, src.Alias, 1016, 1016)
                        },

                        Desktop = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.BackgroundImage, src.Alias, 395, 395),

                            SrcHiRes = urlFacade.GetImageUrl(src.BackgroundImage, src.Alias, 790, 790)
                        },
                    };

                    return imageModel;
                }))
                .ForMember(dst => dst.BackgroundColor, opt => opt.MapFrom(src => src.BackgroundColor))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps one carousel slide to a two-breakpoint image whose height depends on the square
            // flags.
            CreateMap<CarouselImage, ResponsiveImageModel>()
                .ForMember(dst => dst.Mobile, opt =>
                {
                    opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];

                        // Mobile width is fixed at 656; a square mobile image is 656x616 (Src
                        // 328x308), otherwise 656x356 (Src 328x178).
                        var imageWidth = 656;
                        var imageHeight = src.IsMobileImageSquare ? 616 : 356;

                        var imageModel = new ImageModel()
                        {
                            Alt = src.Title,

                            Src = urlFacade.GetImageUrl(src.ImageMobile, src.NodeAlias, imageWidth / 2, imageHeight / 2),

                            SrcHiRes = urlFacade.GetImageUrl(src.ImageMobile, src.NodeAlias, imageWidth, imageHeight)
                        };

                        return imageModel;
                    });
                })
                .ForMember(dst => dst.Desktop, opt =>
                {
                    opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];

                        // A square desktop image is 790x790 (Src 395x395); otherwise it is
                        // 2048x950 (Src 1024x475).
                        var imageWidth = src.IsDesktopImageSquare ? 790 : 2048;
                        var imageHeight = src.IsDesktopImageSquare ? 790 : 950;

                        var imageModel = new ImageModel()
                        {
                            Alt = src.Title,

                            Src = urlFacade.GetImageUrl(src.ImageDesktop, src.NodeAlias, imageWidth / 2, imageHeight / 2),

                            SrcHiRes = urlFacade.GetImageUrl(src.ImageDesktop, src.NodeAlias, imageWidth, imageHeight)
                        };

                        return imageModel;
                    });
                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
