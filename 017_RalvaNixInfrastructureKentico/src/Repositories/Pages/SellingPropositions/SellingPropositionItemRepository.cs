/*
 * Implements ISellingPropositionItemRepository by closing CachedPageRepository over the CMS and
 * domain SellingPropositionItem types; the constructor only forwards the injected IMapper and
 * false to the base class.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.SellingPropositions;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.SellingPropositions
{
    public class SellingPropositionItemRepository : CachedPageRepository<SellingPropositionItem, Domain.Donuts.Pages.SellingPropositions.SellingPropositionItem>, ISellingPropositionItemRepository
    {
        public SellingPropositionItemRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
