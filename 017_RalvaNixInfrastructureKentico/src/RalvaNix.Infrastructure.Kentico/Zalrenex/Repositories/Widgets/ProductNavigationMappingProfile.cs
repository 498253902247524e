/*
 * Configures AutoMapper maps in both directions between the CMS product navigation page types and
 * their domain models. Each map copies the base fields first, then ignores every member not named,
 * so only the listed properties are copied.
 */
using AutoMapper;
using RalvaNix.Infrastructure.Kentico.Repositories;
using ProductNavigation = CMS.DocumentEngine.Types.Zalrenex.ProductNavigation;
using ProductNavigationTile = CMS.DocumentEngine.Types.Zalrenex.ProductNavigationTile;
using ProductNavigationPage = RalvaNix.Domain.Zalrenex.Widgets.ProductNavigation;
using ProductNavigationTileModel = RalvaNix.Domain.Zalrenex.Widgets.ProductNavigationTile;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Widgets
{
    public class ProductNavigationMappingProfile : Profile
    {
        public ProductNavigationMappingProfile()
        {
            // Reading from the CMS renames CatalogueFile to Catalogue, and no navigation field
            // other than the base ones is copied.
            CreateMap<ProductNavigation, ProductNavigationPage>()
                .MapBaseFields()
                .ForMember(dst => dst.Catalogue, opt => opt.MapFrom(src => src.CatalogueFile))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The reverse map starts from MapTreeNodeBaseFields rather than MapBaseFields, and
            // writes Catalogue back into CatalogueFile.
            CreateMap<ProductNavigationPage, ProductNavigation>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.CatalogueFile, opt => opt.MapFrom(src => src.Catalogue))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Tile properties share names with the domain model, yet each is listed because
            // ForAllOtherMembers would otherwise ignore it.
            CreateMap<ProductNavigationTile, ProductNavigationTileModel>()
                .MapBaseFields()
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Perex, opt => opt.MapFrom(src => src.Perex))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Writing a tile back uses MapTreeNodeBaseFields and copies the same three properties
            // as the read direction.
            CreateMap<ProductNavigationTileModel, ProductNavigationTile>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Perex, opt => opt.MapFrom(src => src.Perex))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
