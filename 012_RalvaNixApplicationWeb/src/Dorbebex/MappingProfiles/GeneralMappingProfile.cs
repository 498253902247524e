/*
 * Maps a NotFoundPage to a NotFoundModel by copying Title and Text, then adding a go-back link and
 * a three-breakpoint image in an after-map step. That step takes a UrlFacade and a SiteFacade from
 * the mapping context items, so the caller must supply both. The key constants declared here are
 * also used by the featured product profile to find the same UrlFacade.
 */
namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    using System.Drawing;
    using AutoMapper;
    using Domain.Pages;
    using Web.Facades;
    using global::RalvaNix.Application.Models.General;
    using global::RalvaNix.Application.Models.Images;
    using global::RalvaNix.Application.Models.Links;

    public class GeneralMappingProfile : Profile
    {
        /// <summary>
        /// Full-size dimensions for each breakpoint. Src uses half of each, so mobile gives
        /// 188x122, and tablet and desktop share one size and give 295x191.
        /// </summary>
        public readonly Size NotFoundImageMobileSize = new Size(376, 244);
        public readonly Size NotFoundImageTabletSize = new Size(590, 382);
        public readonly Size NotFoundImageDesktopSize = new Size(590, 382);

        /// <summary>
        /// Names under which callers store facades in ResolutionContext.Items before mapping.
        /// </summary>
        public const string UrlFacadeItemKey = "UrlFacade";
        public const string ResourceFacadeItemKey = "ResourceFacade";

        public GeneralMappingProfile()
        {
            CreateMap<NotFoundPage, NotFoundModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .AfterMap(AfterMapNotFound)
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        private void AfterMapNotFound(NotFoundPage src, NotFoundModel dst, ResolutionContext context)
        {
            var urlFacade = (UrlFacade)context.Items[UrlFacadeItemKey];
            // The SiteFacade is found by a literal key. A missing entry makes the lookup throw,
            // and an entry of another type makes the cast throw.
            var siteFacade = (SiteFacade)context.Items["SiteFacade"];
            var currentSiteName = siteFacade.GetCurrentSiteName();

            dst.Link = new LinkModel
            {
                Label = siteFacade.GetResourceString(currentSiteName + ".goback"),
                Url = urlFacade.GetGoBackUrl()
            };

            // Builds separate Mobile, Tablet and Desktop images, each with a half-size Src and a
            // full-size SrcHiRes URL made from the same image and alias. The featured product
            // image instead uses a srcset list.
            dst.Image = new ResponsiveImageModel
            {
                Mobile = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(
                        src.Image,
                        src.Alias,
                        NotFoundImageMobileSize.Width / 2,
                        NotFoundImageMobileSize.Height / 2),
                    SrcHiRes = urlFacade.GetImageUrl(
                        src.Image,
                        src.Alias,
                        NotFoundImageMobileSize.Width,
                        NotFoundImageMobileSize.Height)
                },
                Tablet = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(
                        src.Image,
                        src.Alias,
                        NotFoundImageTabletSize.Width / 2,
                        NotFoundImageTabletSize.Height / 2),
                    SrcHiRes = urlFacade.GetImageUrl(
                        src.Image,
                        src.Alias,
                        NotFoundImageTabletSize.Width,
                        NotFoundImageTabletSize.Height)
                },
                Desktop = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(
                        src.Image,
                        src.Alias,
                        NotFoundImageDesktopSize.Width / 2,
                        NotFoundImageDesktopSize.Height / 2),
                    SrcHiRes = urlFacade.GetImageUrl(
                        src.Image,
                        src.Alias,
                        NotFoundImageDesktopSize.Width,
                        NotFoundImageDesktopSize.Height)
                }
            };
        }
    }
}
