/*
 * Registers AutoMapper maps that turn four banner domain types into view models, copying a few
 * text fields and ignoring every other destination member. Each map ends with an AfterMap callback
 * that builds image URLs for each breakpoint. The callbacks read a UrlFacade from the mapping
 * context's Items, and the hero banner callback also reads a SiteFacade, so callers must put those
 * objects under those keys before mapping. Each breakpoint, and each app badge, gets a normal
 * image at half the pixel size and a high-resolution image at full size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using AutoMapper;

using RalvaNix.Application.Models.Banners;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Banners;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    /// <summary>
    /// The sizes below give the high-resolution dimensions. The normal-resolution URL uses half of
    /// each, with integer division; every value here is even, so nothing is truncated.
    /// </summary>
    public class BannerMappingProfile : Profile
    {
        /// <summary>
        /// Hero banner full sizes per breakpoint; mobile 1252x640 gives a 626x320 normal image.
        /// Size is a struct, so these are readonly fields, since C# const cannot hold a struct.
        /// </summary>
        public readonly Size HeroBannerSizeMobile = new Size(1252, 640);
        public readonly Size HeroBannerSizePhablet = new Size(1440, 640);
        public readonly Size HeroBannerSizeTablet = new Size(1984, 780);
        public readonly Size HeroBannerSizeDesktop = new Size(3840, 970);
        /// <summary>
        /// Used instead of HeroBannerSizeDesktop only when the current site name equals the literal
        /// checked in AfterMapHeroBanner. The other breakpoints keep the shared sizes.
        /// </summary>
        public readonly Size ZaltetixHeroBannerSizeDesktop = new Size(3840, 1322);

        /// <summary>
        /// Microsite banner full sizes; desktop 3840x1208 gives a 1920x604 normal image.
        /// </summary>
        public readonly Size MicrositeBannerSizeMobile = new Size(1252, 872);
        public readonly Size MicrositeBannerSizePhablet = new Size(1440, 872);
        public readonly Size MicrositeBannerSizeTablet = new Size(1984, 944);
        public readonly Size MicrositeBannerSizeDesktop = new Size(3840, 1208);

        /// <summary>
        /// Store locator high-resolution sizes. The normal-resolution literals in
        /// AfterMapStoreLocatorBanner are their halves: 474x252 to 237x126 and 558x300 to 279x150.
        /// Phablet and tablet reuse the mobile sizes.
        /// </summary>
        public const int StoreLocatorBannerWidthMobile = 474;
        public const int StoreLocatorBannerHeightMobile = 252;
        public const int StoreLocatorBannerWidthDesktop = 558;
        public const int StoreLocatorBannerHeightDesktop = 300;

        /// <summary>
        /// Loyalty banner high-resolution sizes. The halves hard-coded in AfterMapLoyaltyAppBanner
        /// are 216x165 for mobile, phablet and tablet, and 308x235 for desktop.
        /// </summary>
        public const int LoyaltyAppBannerWidthMobile = 432;
        public const int LoyaltyAppBannerHeightMobile = 330;
        public const int LoyaltyAppBannerWidthDesktop = 616;
        public const int LoyaltyAppBannerHeightDesktop = 470;

        /// <summary>
        /// Store badge high-resolution sizes, halved to 135x40 and 120x40 for the normal images.
        /// </summary>
        public const int GooglePlayImageWidth = 270;
        public const int GooglePlayImageHeight = 80;
        public const int AppStoreImageWidth = 240;
        public const int AppStoreImageHeight = 80;

        /// <summary>
        /// For each map, AutoMapper applies the ForMember rules first and then runs the AfterMap
        /// callback. Because of ForAllOtherMembers(Ignore), any destination member that is neither
        /// listed nor set in the callback keeps its default value.
        /// </summary>
        public BannerMappingProfile()
        {
            // When IsTitleDisplayed is false, Title becomes an empty string, not null. Target gets
            // the HTML link target "_blank" or "_self", depending on IsOpenedInNewWindow.
            CreateMap<HeroBanner, HeroBannerModel>()
                .ForMember(dst => dst.Title, opt => opt.ResolveUsing(src => src.IsTitleDisplayed ? src.Title : string.Empty))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.VideoId, opt => opt.MapFrom(src => src.VideoId))
                .ForMember(dst => dst.Target, opt => opt.ResolveUsing(src => src.IsOpenedInNewWindow ? "_blank" : "_self"))
                .AfterMap(AfterMapHeroBanner)
                .ForAllOtherMembers(opt => opt.Ignore())
                ;

            // Title and Text are read crosswise: the destination Title comes from the source Text,
            // and the destination Text comes from the source Title.
            CreateMap<StoreLocatorBanner, StoreLocatorBannerModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .AfterMap(AfterMapStoreLocatorBanner)
                .ForAllOtherMembers(opt => opt.Ignore())
                ;

            // ShowBtnLearnMore is true only when Url contains a non-whitespace character, so null,
            // "" and "   " all hide the button. The LearnMore label comes from the source Title.
            CreateMap<LoyaltyAppBanner, LoyaltyAppBannerModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.LearnMore, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.ShowBtnLearnMore, opt => opt.MapFrom(src => !string.IsNullOrWhiteSpace(src.Url)))
                .AfterMap(AfterMapLoyaltyAppBanner)
                .ForAllOtherMembers(opt => opt.Ignore())
                ;

            // Only Title, Url and, in the callback, Image are filled. Title is emptied the same
            // way as for hero banners.
            CreateMap<MicrositeBanner, MicrositeBannerModel>()
                .ForMember(dst => dst.Title, opt => opt.ResolveUsing(src => src.IsTitleDisplayed ? src.Title : string.Empty))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .AfterMap(AfterMapMicrositeBanner)
                .ForAllOtherMembers(opt => opt.Ignore())
                ;
        }

        /// <summary>
        /// Both facades must be in context.Items. A value of the wrong type there makes the cast
        /// throw InvalidCastException.
        /// </summary>
        private void AfterMapHeroBanner(HeroBanner src, HeroBannerModel dst, ResolutionContext context)
        {
            var siteFacade = (SiteFacade)context.Items["SiteFacade"];
            var urlFacade = (UrlFacade)context.Items["UrlFacade"];

            // The site name is compared with string ==, which is ordinal and case-sensitive. On
            // the matching site, desktop images are 3840x1322 and 1920x661; otherwise they are
            // 3840x970 and 1920x485.
            var heroBannerSizeDesktop = siteFacade.GetCurrentSiteName() == "Zaltetix"
                ? ZaltetixHeroBannerSizeDesktop
                : HeroBannerSizeDesktop;

            // Unlike the store locator and loyalty maps, hero banners have no fallback. Each
            // breakpoint passes its own image id as-is, even if it is Guid.Empty.
            dst.Image = new ResponsiveImageModel
            {
                Mobile = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.ImageMobile, src.Alias, HeroBannerSizeMobile.Width / 2, HeroBannerSizeMobile.Height / 2),
                    SrcHiRes = urlFacade.GetImageUrl(src.ImageMobile, src.Alias, HeroBannerSizeMobile.Width, HeroBannerSizeMobile.Height),
                },
                Phablet = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.ImagePhablet, src.Alias, HeroBannerSizePhablet.Width / 2, HeroBannerSizePhablet.Height / 2),
                    SrcHiRes = urlFacade.GetImageUrl(src.ImagePhablet, src.Alias, HeroBannerSizePhablet.Width, HeroBannerSizePhablet.Height),
                },
                Tablet = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.ImageTablet, src.Alias, HeroBannerSizeTablet.Width / 2, HeroBannerSizeTablet.Height / 2),
                    SrcHiRes = urlFacade.GetImageUrl(src.ImageTablet, src.Alias, HeroBannerSizeTablet.Width, HeroBannerSizeTablet.Height),
                },
                Desktop = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.ImageDesktop, src.Alias, heroBannerSizeDesktop.Width / 2, heroBannerSizeDesktop.Height / 2),
                    SrcHiRes = urlFacade.GetImageUrl(src.ImageDesktop, src.Alias, heroBannerSizeDesktop.Width, heroBannerSizeDesktop.Height),
                },
            };
        }

        /// <summary>
        /// Needs only UrlFacade in the context. Any breakpoint image left as Guid.Empty is replaced
        /// by the mobile image.
        /// </summary>
        private void AfterMapStoreLocatorBanner(StoreLocatorBanner src, StoreLocatorBannerModel dst, ResolutionContext context)
        {
            var urlFacade = (UrlFacade)context.Items["UrlFacade"];

            // Computed once and reused as the mobile Src. The other normal-resolution URLs are
            // built inline.
            var mobileImage = urlFacade.GetImageUrl(src.ImageMobile, src.Alias, 237, 126);

            // Phablet and tablet use the mobile pixel sizes even when they have their own image.
            // Desktop falls back to ImageMobile but requests the larger desktop sizes.
            dst.Image = new ResponsiveImageModel
            {
                Mobile = new ImageModel
                {
                    Src = mobileImage,
                    SrcHiRes = urlFacade.GetImageUrl(src.ImageMobile, src.Alias, StoreLocatorBannerWidthMobile, StoreLocatorBannerHeightMobile),
                },
                Phablet = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.ImagePhablet != Guid.Empty ? src.ImagePhablet : src.ImageMobile, src.Alias, 237, 126),
                    SrcHiRes = urlFacade.GetImageUrl(src.ImagePhablet != Guid.Empty ? src.ImagePhablet : src.ImageMobile, src.Alias, StoreLocatorBannerWidthMobile, StoreLocatorBannerHeightMobile),
                },
                Tablet = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.ImageTablet != Guid.Empty ? src.ImageTablet : src.ImageMobile, src.Alias, 237, 126),
                    SrcHiRes = urlFacade.GetImageUrl(src.ImageTablet != Guid.Empty ? src.ImageTablet : src.ImageMobile, src.Alias, StoreLocatorBannerWidthMobile, StoreLocatorBannerHeightMobile),
                },
                Desktop = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.ImageDesktop != Guid.Empty ? src.ImageDesktop : src.ImageMobile, src.Alias, 279, 150),
                    SrcHiRes = urlFacade.GetImageUrl(src.ImageDesktop != Guid.Empty ? src.ImageDesktop : src.ImageMobile, src.Alias, StoreLocatorBannerWidthDesktop, StoreLocatorBannerHeightDesktop),
                },
            };
        }

        /// <summary>
        /// Builds the responsive banner image, the two store badges and a URL map, all using
        /// UrlFacade from the context.
        /// </summary>
        private void AfterMapLoyaltyAppBanner(LoyaltyAppBanner src, LoyaltyAppBannerModel dst, ResolutionContext context)
        {
            var urlFacade = (UrlFacade)context.Items["UrlFacade"];

            // Uses the same Guid.Empty fallback to ImageMobile as the store locator banner.
            // Phablet and tablet share the mobile sizes, 216x165 and 432x330.
            dst.Image = new ResponsiveImageModel
            {
                Mobile = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.ImageMobile, src.Alias, 216, 165),
                    SrcHiRes = urlFacade.GetImageUrl(src.ImageMobile, src.Alias, LoyaltyAppBannerWidthMobile, LoyaltyAppBannerHeightMobile),
                },
                Phablet = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.ImagePhablet != Guid.Empty ? src.ImagePhablet : src.ImageMobile, src.Alias, 216, 165),
                    SrcHiRes = urlFacade.GetImageUrl(src.ImagePhablet != Guid.Empty ? src.ImagePhablet : src.ImageMobile, src.Alias, LoyaltyAppBannerWidthMobile, LoyaltyAppBannerHeightMobile),
                },
                Tablet = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.ImageTablet != Guid.Empty ? src.ImageTablet : src.ImageMobile, src.Alias, 216, 165),
                    SrcHiRes = urlFacade.GetImageUrl(src.ImageTablet != Guid.Empty ? src.ImageTablet : src.ImageMobile, src.Alias, LoyaltyAppBannerWidthMobile, LoyaltyAppBannerHeightMobile),
                },
                Desktop = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.ImageDesktop != Guid.Empty ? src.ImageDesktop : src.ImageMobile, src.Alias, 308, 235),
                    SrcHiRes = urlFacade.GetImageUrl(src.ImageDesktop != Guid.Empty ? src.ImageDesktop : src.ImageMobile, src.Alias, LoyaltyAppBannerWidthDesktop, LoyaltyAppBannerHeightDesktop),
                },
            };

            // The badge keys "googlePlay" and "appStore" match the keys of the Url dictionary
            // below, and Alt carries the badge titles. Badge images have no fallback.
            dst.AppBanners = new Dictionary<string, ImageModel>
            {
                { "googlePlay", new ImageModel
                    {
                        Alt = src.GooglePlayTitle,
                        Src = urlFacade.GetImageUrl(src.GooglePlayImage, src.Alias, 135, 40),
                        SrcHiRes = urlFacade.GetImageUrl(src.GooglePlayImage, src.Alias, GooglePlayImageWidth, GooglePlayImageHeight),
                    }
                },
                { "appStore", new ImageModel
                    {
                        Alt = src.AppStoreTitle,
                        Src = urlFacade.GetImageUrl(src.AppStoreImage, src.Alias, 120, 40),
                        SrcHiRes = urlFacade.GetImageUrl(src.AppStoreImage, src.Alias, AppStoreImageWidth, AppStoreImageHeight),
                    }
                }
            };

            // Values are copied as they are and may be null or blank. The "learnMore" entry is the
            // same Url that sets ShowBtnLearnMore.
            dst.Url = new Dictionary<string, string>
            {
                { "googlePlay", src.GooglePlayUrl },
                { "appStore", src.AppStoreUrl },
                { "learnMore", src.Url },
            };
        }

        /// <summary>
        /// Needs only UrlFacade in the context. Like the hero map, it has no Guid.Empty fallback.
        /// </summary>
        private void AfterMapMicrositeBanner(MicrositeBanner src, MicrositeBannerModel dst, ResolutionContext context)
        {
            var urlFacade = (UrlFacade)context.Items["UrlFacade"];

            // For example, phablet gives 720x436 normal and 1440x872 high resolution, and tablet
            // gives 992x472 and 1984x944.
            dst.Image = new ResponsiveImageModel
            {
                Mobile = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.ImageMobile, src.Alias, MicrositeBannerSizeMobile.Width / 2, MicrositeBannerSizeMobile.Height / 2),
                    SrcHiRes = urlFacade.GetImageUrl(src.ImageMobile, src.Alias, MicrositeBannerSizeMobile.Width, MicrositeBannerSizeMobile.Height),
                },
                Phablet = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.ImagePhablet, src.Alias, HeroBannerSizePhablet.Width / 2, MicrositeBannerSizePhablet.Height / 2),
                    SrcHiRes = urlFacade.GetImageUrl(src.ImagePhablet, src.Alias, HeroBannerSizePhablet.Width, MicrositeBannerSizePhablet.Height),
                },
                Tablet = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.ImageTablet, src.Alias, MicrositeBannerSizeTablet.Width / 2, MicrositeBannerSizeTablet.Height / 2),
                    SrcHiRes = urlFacade.GetImageUrl(src.ImageTablet, src.Alias, MicrositeBannerSizeTablet.Width, MicrositeBannerSizeTablet.Height),
                },
                Desktop = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.ImageDesktop, src.Alias, MicrositeBannerSizeDesktop.Width / 2, MicrositeBannerSizeDesktop.Height / 2),
                    SrcHiRes = urlFacade.GetImageUrl(src.ImageDesktop, src.Alias, MicrositeBannerSizeDesktop.Width, MicrositeBannerSizeDesktop.Height),
                },
            };
        }
    }
}
