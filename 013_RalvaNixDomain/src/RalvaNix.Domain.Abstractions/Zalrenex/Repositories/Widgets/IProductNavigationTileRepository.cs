/*
 * Gives ProductNavigationTile pages the shared page operations and adds no members of its own
 * here.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zalrenex.Widgets;

namespace RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Widgets
{
    public interface IProductNavigationTileRepository : IBasePageRepository<ProductNavigationTile>
    {
    }
}
