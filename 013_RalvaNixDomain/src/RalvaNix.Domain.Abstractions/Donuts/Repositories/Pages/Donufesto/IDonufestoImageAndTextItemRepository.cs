/*
 * Page repository for DonufestoImageAndTextItem, with no members beyond the generic page
 * repository.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Donuts.Pages.Donufesto;

namespace RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Donufesto
{
    public interface IDonufestoImageAndTextItemRepository : IBasePageRepository<DonufestoImageAndTextItem>
    {
    }
}
