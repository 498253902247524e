/*
 * Maps a FeaturedProduct to a FeaturedProductModel by copying Title, Text and Url, then building a
 * responsive image in an after-map step. That step reads a UrlFacade from the mapping context
 * items, so callers must supply it under GeneralMappingProfile.UrlFacadeItemKey when they map.
 * Each size gets a standard URL at half its dimensions and a hi-res URL at full dimensions.
 */
namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    using System.Drawing;
    using AutoMapper;
    using Domain.FeaturedProducts;
    using Web.Facades;
    using global::RalvaNix.Application.Models.FeaturedProducts;
    using global::RalvaNix.Application.Models.Images;

    public class FeaturedProductMappingProfile : Profile
    {
        /// <summary>
        /// Size of the default image, rebuilt on each read. Src asks for half of it (508x381) and
        /// SrcHiRes for all of it (1016x762).
        /// </summary>
        public Size ImageSize => new Size(1016, 762);

        public Size ImageSizeTablet => new Size(790, 592);

        public Size ImageSizeDesktop => new Size(1000, 750);

        public Size ImageSizeDesktopXl => new Size(648, 486);

        public FeaturedProductMappingProfile()
        {
            // Every other destination member is ignored, so Image is set only by
            // AfterMapFeaturedProduct, which AutoMapper runs after these member mappings.
            CreateMap<FeaturedProduct, FeaturedProductModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .AfterMap(AfterMapFeaturedProduct)
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        private void AfterMapFeaturedProduct(FeaturedProduct src, FeaturedProductModel dst, ResolutionContext context)
        {
            // The lookup throws if no item is stored under the key, and the cast throws if the
            // item is not a UrlFacade.
            var urlFacade = (UrlFacade)context.Items[GeneralMappingProfile.UrlFacadeItemKey];

            dst.Image = new ImageModel
            {
                Alt = src.Title,
                Src = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSize.Width / 2, ImageSize.Height / 2),
                SrcHiRes = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSize.Width, ImageSize.Height),
                SrcSet = new[]
                {
                    new ImageSourceModel
                    {
                        // Each media condition is paired with one size. From 720px wide the tablet
                        // size applies, giving 395x296 and 790x592 URLs.
                        Size = "(min-width: 720px)",
                        Url = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSizeTablet.Width / 2, ImageSizeTablet.Height / 2),
                        UrlHiRes = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSizeTablet.Width, ImageSizeTablet.Height)
                    },
                    new ImageSourceModel
                    {
                        Size = "(min-width: 992px)",
                        Url = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSizeDesktop.Width / 2, ImageSizeDesktop.Height / 2),
                        UrlHiRes = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSizeDesktop.Width, ImageSizeDesktop.Height)
                    },
                    new ImageSourceModel
                    {
                        Size = "(min-width: 1367px)",
                        Url = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSizeDesktopXl.Width / 2, ImageSizeDesktopXl.Height / 2),
                        UrlHiRes = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSizeDesktopXl.Width, ImageSizeDesktopXl.Height)
                    }
                }
            };
        }
    }
}
