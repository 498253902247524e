/*
 * Implements IProductNavigationTileRepository entirely through CachedPageRepository over the CMS
 * tile page and the domain tile model. ProductNavigationMappingProfile declares the maps between
 * them in both directions.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Widgets;
using RalvaNix.Infrastructure.Kentico.Repositories;
using ProductNavigationTile = CMS.DocumentEngine.Types.Zalrenex.ProductNavigationTile;
using ProductNavigationTileModel = RalvaNix.Domain.Zalrenex.Widgets.ProductNavigationTile;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Widgets
{
    public class ProductNavigationTileRepository : CachedPageRepository<ProductNavigationTile, ProductNavigationTileModel>, IProductNavigationTileRepository
    {
        /// <summary>
        /// The constructor only forwards the injected mapper and false to the base class.
        /// </summary>
        public ProductNavigationTileRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
