/*
 * Defines how AutoMapper turns a Kentico CarouselTilePage into the domain CarouselTilePage. It
 * copies the shared page fields, size and back-link title and URL as they are. The rich text goes
 * through HtmlHelper.ResolveRichTextHtml before it is assigned.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Helpers;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Tiles
{
    public class CarouselTilePageMappingProfile : Profile
    {
        public CarouselTilePageMappingProfile()
        {
            // Only Text is converted on the way; the other listed members are copied unchanged,
            // and unlisted ones are left unset by ForAllOtherMembers.
            CreateMap<CarouselTilePage, Domain.Dorbebex.Tiles.CarouselTilePage>()
                .MapBasePageFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => HtmlHelper.ResolveRichTextHtml(src.Text)))
                .ForMember(dst => dst.Size, opt => opt.MapFrom(src => src.Size))
                .ForMember(dst => dst.BackLinkTitle, opt => opt.MapFrom(src => src.BackLinkTitle))
                .ForMember(dst => dst.BackLinkUrl, opt => opt.MapFrom(src => src.BackLinkUrl))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
