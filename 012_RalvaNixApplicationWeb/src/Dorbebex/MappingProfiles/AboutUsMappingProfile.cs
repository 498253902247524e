/*
 * Maps About Us domain objects (milestones, sectors, values and child pages) to their web models,
 * copying only titles and texts by ForMember and ignoring every other member. Sectors and teaser
 * child pages then get their URL and images in AfterMap callbacks. These callbacks read a
 * UrlFacade from the mapping options' Items under the "UrlFacade" key, so a caller mapping those
 * types must supply one. Each image is requested at half and at full size, giving a normal and a
 * high-resolution URL.
 */
using System.Drawing;
using AutoMapper;
using RalvaNix.Application.Models.AboutUs;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Pages;
using RalvaNix.Domain.Dorbebex.AboutUs;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    public class AboutUsMappingProfile : Profile
    {
        /// <summary>
        /// Sector image edge in pixels: 160 for the high-resolution URL and 80 for the normal one;
        /// the desktop source uses 252 and 126.
        /// </summary>
        public const int ImageSize = 160;
        public const int ImageSizeDesktop = 252;

        /// <summary>
        /// Teaser sizes are readonly Size fields rather than constants because Size is a struct;
        /// integer halving gives 107x100 for mobile, 162x152 for tablet and 202x190 for desktop
        /// normal images.
        /// </summary>
        public readonly Size AboutUsTeaserImageMobileSize = new Size(214, 200);
        public readonly Size AboutUsTeaserImageTabletSize = new Size(324, 304);
        public readonly Size AboutUsTeaserImageDesktopSize = new Size(404, 380);

        public AboutUsMappingProfile()
        {
            CreateMap<Milestone, MilestoneModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Sector, SectorModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Summary, opt => opt.MapFrom(src => src.Text))
                .AfterMap(AfterMapSector)
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Value, ValueModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<AboutUsChildPage, AboutUsTeaserModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Perex, opt => opt.MapFrom(src => src.Text))
                .AfterMap(AfterMapAboutUsTeaser)
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        private void AfterMapSector(Sector src, SectorModel dst, ResolutionContext context)
        {
            var urlFacade = (UrlFacade)context.Items["UrlFacade"];

            dst.Image = new ImageModel
            {
                Alt = src.Title,
                Src = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSize / 2, ImageSize / 2),
                SrcHiRes = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSize, ImageSize),
                SrcSet = new[]
                {
                    new ImageSourceModel
                    {
                        // Size holds a media condition, so the 126 and 252 pixel desktop URLs are
                        // tied to viewports at least 992px wide, while Src and SrcHiRes carry the
                        // 80 and 160 pixel images.
                        Size = "(min-width: 992px)",
                        Url = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSizeDesktop / 2, ImageSizeDesktop / 2),
                        UrlHiRes = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSizeDesktop, ImageSizeDesktop)
                    }
                }
            };
        }

        private void AfterMapAboutUsTeaser(AboutUsChildPage src, AboutUsTeaserModel dst, ResolutionContext context)
        {
            var urlFacade = (UrlFacade)context.Items["UrlFacade"];

            // The raw child page URL is resolved through the UrlFacade, and the same image is then
            // requested at six sizes, one normal and one high-resolution pair per breakpoint.
            dst.Url = urlFacade.GetUrl(src.Url);
            dst.Image = new ResponsiveImageModel
            {
                Mobile = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.Image, src.Alias,
                        AboutUsTeaserImageMobileSize.Width / 2, AboutUsTeaserImageMobileSize.Height / 2),
                    SrcHiRes = urlFacade.GetImageUrl(src.Image, src.Alias,
                        AboutUsTeaserImageMobileSize.Width, AboutUsTeaserImageMobileSize.Height)
                },
                Tablet = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.Image, src.Alias,
                        AboutUsTeaserImageTabletSize.Width / 2, AboutUsTeaserImageTabletSize.Height / 2),
                    SrcHiRes = urlFacade.GetImageUrl(src.Image, src.Alias,
                        AboutUsTeaserImageTabletSize.Width, AboutUsTeaserImageTabletSize.Height)
                },
                Desktop = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.Image, src.Alias,
                        AboutUsTeaserImageDesktopSize.Width / 2, AboutUsTeaserImageDesktopSize.Height / 2),
                    SrcHiRes = urlFacade.GetImageUrl(src.Image, src.Alias,
                        AboutUsTeaserImageDesktopSize.Width, AboutUsTeaserImageDesktopSize.Height)
                }
            };
        }
    }
}
