/*
 * Exposes product-listing pages through IProductListingRepository by deriving from the generic
 * cached page repository and closing it over the page type and its domain model.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class ProductListingRepository
        : CachedPageRepository<ProductListing, Domain.BakerySolutions.Pages.ProductListing>, IProductListingRepository
    {
        #region "Constructors"

        /// <summary>
        ///     Creates new instance of <see cref="ProductListingRepository" />.
        /// </summary>
        public ProductListingRepository(IMapper mapper, bool createClones = false) : base(mapper, createClones)
        {
        }

        #endregion "Constructors"
    }
}
