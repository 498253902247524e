/*
 * Defines two-way AutoMapper maps between the Kentico ProductCatalogue page type and the domain
 * ProductCatalogue page. Each direction applies a shared base-page mapping, copies description and
 * hero banner flag, handles the three image sizes, and ignores every other member so unmapped
 * properties neither get values nor fail configuration validation.
 */
using System;
using AutoMapper;
using RalvaNix.Infrastructure.Kentico.Repositories;
using CMS.DocumentEngine.Types.Zalrenex;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Pages
{
    public class ProductCatalogueMappingProfile : Profile
    {
        public ProductCatalogueMappingProfile()
        {
            // Reading from Kentico: the image members are resolved through the page's Fields
            // accessor, while the page's own image properties are Guids, as the reverse map shows.
            CreateMap<ProductCatalogue, Domain.Zalrenex.Pages.ProductCatalogue>()
                    .MapBasePageFields()
                    .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                    .ForMember(dst => dst.IsHeroBannerDisplayed, opt => opt.MapFrom(src => src.IsHeroBannerDisplayed))
                    .ForMember(dst => dst.ImageDesktop, opt => opt.ResolveUsing(src => src.Fields.ImageDesktop))
                    .ForMember(dst => dst.ImageTablet, opt => opt.ResolveUsing(src => src.Fields.ImageTablet))
                    .ForMember(dst => dst.ImageMobile, opt => opt.ResolveUsing(src => src.Fields.ImageMobile))
                    .ForAllOtherMembers(opt => opt.Ignore()); // Not available
            // Writing back to Kentico uses the tree-node variant of the base-page mapping.
            CreateMap<Domain.Zalrenex.Pages.ProductCatalogue, ProductCatalogue>()
                    .MapTreeNodeBasePageFields()
                    .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                    .ForMember(dst => dst.IsHeroBannerDisplayed, opt => opt.MapFrom(src => src.IsHeroBannerDisplayed))
                    .ForMember(dst => dst.ImageDesktop, opt => opt.ResolveUsing(src => src.ImageDesktop?.Guid ?? Guid.Empty))
                    .ForMember(dst => dst.ImageTablet, opt => opt.ResolveUsing(src => src.ImageTablet?.Guid ?? Guid.Empty))
                    .ForMember(dst => dst.ImageMobile, opt => opt.ResolveUsing(src => src.ImageMobile?.Guid ?? Guid.Empty))
                    .ForAllOtherMembers(opt => opt.Ignore()); // Not available
        }
    }
}
