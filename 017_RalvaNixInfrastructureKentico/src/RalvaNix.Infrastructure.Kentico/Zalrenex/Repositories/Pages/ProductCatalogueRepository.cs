/*
 * Gives domain code a repository for product catalogue pages: it pairs the Kentico page type with
 * its domain type and inherits all querying and caching from the shared cached page base class.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using CMS.DocumentEngine.Types.Zalrenex;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Pages
{
    public class ProductCatalogueRepository : CachedPageRepository<ProductCatalogue, Domain.Zalrenex.Pages.ProductCatalogue>, IProductCatalogueRepository
    {
        public ProductCatalogueRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
