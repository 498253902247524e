/*
 * Returns the selling-proposition items placed under one parent node for a site and culture, read
 * from the injected item repository.
 */
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.SellingPropositions;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Donuts.Pages.SellingPropositions;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class SellingPropositionsService
    {
        private readonly ISellingPropositionItemRepository sellingPropositionItemRepository;

        private readonly IPageInfoProvider pageInfoProvider;

        public SellingPropositionsService(ISellingPropositionItemRepository sellingPropositionItemRepository, IPageInfoProvider pageInfoProvider)
        {
            this.sellingPropositionItemRepository = sellingPropositionItemRepository;
            this.pageInfoProvider = pageInfoProvider;
        }

        public IEnumerable<SellingPropositionItem> GetSellingPropositionItems(int siteId, string culture, int nodeParentId)
        {
            // Filtering by NodeParentId keeps only the direct children of the given node. ToList
            // runs the query immediately and gives the caller a concrete list, which is empty when
            // nothing matches.
            return sellingPropositionItemRepository.GetAll(siteId, culture, x => x.NodeParentId == nodeParentId).ToList();
        }
    }
}
