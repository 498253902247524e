/*
 * Provides IProductNavigationRepository by inheriting CachedPageRepository for the CMS
 * ProductNavigation page and its domain model. ProductNavigationMappingProfile declares the maps
 * between this pair, and the class adds no members of its own.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Widgets;
using RalvaNix.Infrastructure.Kentico.Repositories;
using ProductNavigation = CMS.DocumentEngine.Types.Zalrenex.ProductNavigation;
using ProductNavigationPage = RalvaNix.Domain.Zalrenex.Widgets.ProductNavigation;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Widgets
{
    public class ProductNavigationRepository : CachedPageRepository<ProductNavigation, ProductNavigationPage>, IProductNavigationRepository
    {
        public ProductNavigationRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
