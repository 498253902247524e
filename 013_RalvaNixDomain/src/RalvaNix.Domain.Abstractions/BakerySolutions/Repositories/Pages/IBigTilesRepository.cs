/*
 * Page repository for BigTiles that adds no members to IBasePageRepository.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.BakerySolutions.Pages;

namespace RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages
{
    public interface IBigTilesRepository : IBasePageRepository<BigTiles>
    {
    }
}
