/*
 * Sets up AutoMapper maps from the CMS content-carousel page types to their domain models. Each
 * map applies the shared MapBaseFields extension first, then ignores every destination member that
 * is not configured explicitly.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Zalrenex;
using RalvaNix.Domain.Zalrenex.Widgets.ContentCarousel;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Widgets
{
    public class ContentCarouselMappingProfile : Profile
    {
        public ContentCarouselMappingProfile()
        {
            // The container model receives only the base fields, so any other property it has
            // keeps its default value after mapping.
            CreateMap<ContentCarouselContainer, ContentCarouselContainerPage>()
              .MapBaseFields()
              .ForAllOtherMembers(opt => opt.Ignore());

            // ForAllOtherMembers ignores every member not listed, so each same-named property
            // below must be named explicitly. Dropping a line silently stops that field from being
            // copied.
            CreateMap<ContentCarouselItem, ContentCarouselItemPage>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.HideTitle, opt => opt.MapFrom(src => src.HideTitle))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
