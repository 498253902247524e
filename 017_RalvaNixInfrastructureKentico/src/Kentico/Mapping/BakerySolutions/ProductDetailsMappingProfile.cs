/*
 * Declares the AutoMapper profile that turns a BakerySolutions product-details page type into its
 * domain ProductDetails model. The shared base-page helper runs first, then six content fields are
 * copied name for name. Every destination member not listed is ignored, so a field added to the
 * domain type stays unset until it gets its own ForMember here.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Infrastructure.Kentico.MappingProfiles;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class ProductDetailsMappingProfile : Profile
    {
        #region "Constructors"

        public ProductDetailsMappingProfile()
        {
            // The map runs one way only, from page type to domain model; no reverse map is
            // declared, so domain objects of this type can't be mapped back onto a page.
            CreateMap<ProductDetails, Domain.BakerySolutions.Pages.ProductDetails>()

                .MapBasePageFields()

                .ForMember(
                    dst => dst.Image,
                    opt => opt.MapFrom(src => src.Image))
            
                .ForMember(
                    dst => dst.HighlightHead,
                    opt => opt.MapFrom(src => src.HighlightHead))            
           
                .ForMember(
                    dst => dst.Text,
                    opt => opt.MapFrom(src => src.Text))            
           
                .ForMember(
                    dst => dst.ButtonTitle,
                    opt => opt.MapFrom(src => src.ButtonTitle))            
           
                .ForMember(
                    dst => dst.ButtonUrl,
                    opt => opt.MapFrom(src => src.ButtonUrl))            
           
                .ForMember(
                    dst => dst.Target,
                    opt => opt.MapFrom(src => src.Target))
            
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        #endregion "Constructors"
    }
}
