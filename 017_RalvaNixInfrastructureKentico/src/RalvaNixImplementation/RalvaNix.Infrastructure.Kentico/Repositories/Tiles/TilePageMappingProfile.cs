/*
 * Configures how a CMS TilePage becomes a domain TilePage. The shared base-page fields are mapped
 * first, then the size and the four device-specific images are copied.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Tiles
{
    public class TilePageMappingProfile : Profile
    {
        public TilePageMappingProfile()
        {
            CreateMap<TilePage, Domain.Dorbebex.Tiles.TilePage>()
                .MapBasePageFields()
                .ForMember(dst => dst.Size, opt => opt.MapFrom(src => src.Size))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForMember(dst => dst.ImagePhablet, opt => opt.MapFrom(src => src.ImagePhablet))
                .ForMember(dst => dst.ImageTablet, opt => opt.MapFrom(src => src.ImageTablet))
                .ForMember(dst => dst.ImageDesktop, opt => opt.MapFrom(src => src.ImageDesktop))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
