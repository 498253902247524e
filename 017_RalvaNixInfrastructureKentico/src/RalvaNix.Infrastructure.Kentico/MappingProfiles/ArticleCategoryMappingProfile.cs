/*
 * Maps a custom table ArticleCategoryItem one way into the domain ArticleCategory; no reverse map
 * is defined.
 */
using AutoMapper;
using RalvaNix.Domain.Articles;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class ArticleCategoryMappingProfile : Profile
    {
        public ArticleCategoryMappingProfile()
        {
            // Id is taken from Title, not from a row key, so two rows with the same title give
            // categories with equal Id.
            CreateMap<CMS.CustomTables.Types.Dorbebex.ArticleCategoryItem, ArticleCategory>()
                .ForMember(dst => dst.Id, opt => { opt.MapFrom(src => src.Title); })
                .ForMember(dst => dst.Title, opt => { opt.MapFrom(src => src.Title); })
                .ForMember(dst => dst.Order, opt => { opt.MapFrom(src => src.ItemOrder); })
                .ForMember(dst => dst.Culture, opt => { opt.MapFrom(src => src.Culture); })
                .ForMember(dst => dst.SiteId, opt => { opt.MapFrom(src => src.SiteId); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
