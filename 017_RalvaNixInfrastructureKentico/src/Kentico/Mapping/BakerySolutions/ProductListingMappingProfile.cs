/*
 * Registers both directions between the product-listing page type and its domain model, and maps
 * only the shared base-page fields each way.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Infrastructure.Kentico.MappingProfiles;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class ProductListingMappingProfile : Profile
    {
        #region "Constructors"

        /// <summary>
        ///     Constructor.
        /// </summary>
        public ProductListingMappingProfile()
        {
            // The listing has no fields of its own that get mapped, so ignoring all other members
            // leaves it holding only base-page data.
            CreateMap<ProductListing, Domain.BakerySolutions.Pages.ProductListing>()

                .MapBasePageFields()

                .ForAllOtherMembers(opt => opt.Ignore());

            // The reverse map uses the tree-node helper, which is named differently from the
            // forward helper.
            CreateMap<Domain.BakerySolutions.Pages.ProductListing, ProductListing>()

                .MapBasePageTreeNodeFields()
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        #endregion "Constructors"
    }
}
