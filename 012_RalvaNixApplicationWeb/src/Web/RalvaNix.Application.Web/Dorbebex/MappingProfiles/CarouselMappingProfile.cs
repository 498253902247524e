/*
 * Maps a carousel item to its view model: member maps copy the title, text, URL and video, then an
 * after-map step builds a responsive image from the item's image and alias. Image URLs come from a
 * UrlFacade that the caller must pass in the mapping options under the key "UrlFacade". URLs are
 * built for three sizes, each at half size for standard screens and full size for high resolution.
 */
using AutoMapper;

using System;
using System.Drawing;

using RalvaNix.Domain.Carousels;
using RalvaNix.Application.Models.Carousels;
using RalvaNix.Application.Models.Images;

using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    public class CarouselMappingProfile : Profile
    {

        /// <summary>
        /// These are full-resolution dimensions, and standard URLs use half of each: mobile
        /// 508x286, tablet 672x378 and desktop 1022x575.
        /// </summary>
        public Size ImageSize { get { return new Size(1016, 572); } }
        public Size ImageSizeTablet { get { return new Size(1344, 756); } }
        public Size ImageSizeDesktop { get { return new Size(2044, 1150); } }


        public CarouselMappingProfile()
        {

            CreateMap<CarouselItem, CarouselItemModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Video, opt => opt.MapFrom(src => src.Video))
                .AfterMap(AfterMapCarouselItem)
                .ForAllOtherMembers(opt => opt.Ignore())
                ;
        }

        /// <summary>
        /// Runs after the member maps, so the image alt text uses the title of the source item.
        /// </summary>
        private void AfterMapCarouselItem(CarouselItem src, CarouselItemModel dst, ResolutionContext context)
        {

            // The facade must be supplied by the caller in the mapping options under this key.
            var urlFacade = context.Items["UrlFacade"] as UrlFacade;

            // Image
            dst.Image = new ImageModel
            {
                Alt = src.Title,
                Src = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSize.Width / 2, ImageSize.Height / 2),
                SrcHiRes = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSize.Width, ImageSize.Height),
                SrcSet = new ImageSourceModel[] {
                        new ImageSourceModel {
                            // Each source pairs a min-width media condition with tablet or desktop
                            // URLs, while Src and SrcHiRes hold the mobile size that these sources
                            // do not cover.
                            Size = "(min-width: 720px)",
                            Url = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSizeTablet.Width / 2, ImageSizeTablet.Height / 2),
                            UrlHiRes = urlFacade.GetImageUrl(src.Image, src.Alias, Convert.ToInt32(ImageSizeTablet.Width), Convert.ToInt32(ImageSizeTablet.Height))
                        },
                        new ImageSourceModel {
                            Size = "(min-width: 992px)",
                            Url = urlFacade.GetImageUrl(src.Image, src.Alias, ImageSizeDesktop.Width / 2, ImageSizeDesktop.Height / 2),
                            UrlHiRes = urlFacade.GetImageUrl(src.Image, src.Alias, Convert.ToInt32(ImageSizeDesktop.Width), Convert.ToInt32(ImageSizeDesktop.Height))
                        }
                    }
            };
        }
    }
}
