/*
 * Defines how AutoMapper turns a Kentico TileItem into the domain TileItem. The shared fields come
 * from MapBaseFields, not MapBasePageFields as in the carousel profiles. The tile's display
 * settings, link and images are then copied one to one, with no conversion. Colors, font weight,
 * layout, template, inverse flag, URL, image, background image and background color are all
 * included.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Tiles
{
    public class TileItemMappingProfile : Profile
    {
        public TileItemMappingProfile()
        {
            // Every destination member not named in a ForMember line is ignored, so adding a
            // property to the domain TileItem also needs a line here.
            CreateMap<TileItem, Domain.Dorbebex.Tiles.TileItem>()
                .MapBaseFields()
                .ForMember(dst => dst.TitleColor, opt => opt.MapFrom(src => src.TitleColor))
                .ForMember(dst => dst.Subtitle, opt => opt.MapFrom(src => src.Subtitle))
                .ForMember(dst => dst.SubtitleColor, opt => opt.MapFrom(src => src.SubtitleColor))
                .ForMember(dst => dst.SubtitleFontWeight, opt => opt.MapFrom(src => src.SubtitleFontWeight))
                .ForMember(dst => dst.Layout, opt => opt.MapFrom(src => src.Layout))
                .ForMember(dst => dst.Template, opt => opt.MapFrom(src => src.Template))
                .ForMember(dst => dst.IsInverse, opt => opt.MapFrom(src => src.IsInverse))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.BackgroundImage, opt => opt.MapFrom(src => src.BackgroundImage))
                .ForMember(dst => dst.BackgroundColor, opt => opt.MapFrom(src => src.BackgroundColor))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
