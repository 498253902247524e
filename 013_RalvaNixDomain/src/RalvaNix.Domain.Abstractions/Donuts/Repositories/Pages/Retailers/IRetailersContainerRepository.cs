/*
 * Page repository for RetailersContainer, with no members beyond the generic page repository.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Donuts.Pages.Retailers;

namespace RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Retailers
{
    public interface IRetailersContainerRepository : IBasePageRepository<RetailersContainer>
    {
    }
}
