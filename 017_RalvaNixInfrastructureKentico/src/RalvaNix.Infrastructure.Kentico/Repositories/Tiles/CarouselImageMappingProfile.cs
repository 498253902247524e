/*
 * Defines how AutoMapper turns a Kentico CarouselImage page into the domain CarouselImage. It
 * copies the shared page fields through MapBasePageFields, then each image (desktop and mobile)
 * with its square flag.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Helpers;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Tiles
{
    public class CarouselImageMappingProfile : Profile
    {
        public CarouselImageMappingProfile()
        {
            // Any destination member without an explicit mapping here is ignored by
            // ForAllOtherMembers, so a new domain property stays at its default until it gets its
            // own ForMember line.
            CreateMap<CarouselImage, Domain.Dorbebex.Tiles.CarouselImage>()
                .MapBasePageFields()
                .ForMember(dst => dst.ImageDesktop, opt => opt.MapFrom(src => src.ImageDesktop))
                .ForMember(dst => dst.IsDesktopImageSquare, opt => opt.MapFrom(src => src.IsDesktopImageSquare))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForMember(dst => dst.IsMobileImageSquare, opt => opt.MapFrom(src => src.IsMobileImageSquare))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
