/*
 * Exposes product detail pages through IProductDetailsRepository. All behaviour comes from
 * CachedPageRepository, built with the injected mapper and false.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class ProductDetailsRepository : CachedPageRepository<CMS.DocumentEngine.Types.BakerySolutions.ProductDetails, ProductDetails>, IProductDetailsRepository
    {
        public ProductDetailsRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
