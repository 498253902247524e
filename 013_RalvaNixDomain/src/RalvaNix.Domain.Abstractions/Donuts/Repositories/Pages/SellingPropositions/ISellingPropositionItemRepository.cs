/*
 * Page repository for SellingPropositionItem, with no members beyond the generic
 * IBasePageRepository contract.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Donuts.Pages.SellingPropositions;

namespace RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.SellingPropositions
{
    public interface ISellingPropositionItemRepository : IBasePageRepository<SellingPropositionItem>
    {
    }
}
