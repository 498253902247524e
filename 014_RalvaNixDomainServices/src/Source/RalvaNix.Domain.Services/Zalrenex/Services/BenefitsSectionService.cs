/*
 * Loads a benefits section by node GUID and culture, then fills Items with the benefits stored
 * directly under that section's node, sorted by ascending Order. A missing section returns null,
 * and no item lookup is made.
 */
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Benefits;
using RalvaNix.Domain.Zalrenex.Benefits;
using System;
using System.Linq;

namespace RalvaNix.Domain.Services.Zalrenex.Services
{
    public class BenefitsSectionService
    {
        private readonly IBenefitsSectionRepository repository;
        private readonly IBenefitRepository itemRepository;

        public BenefitsSectionService(IBenefitsSectionRepository repository, IBenefitRepository itemRepository)
        {
            this.repository = repository;
            this.itemRepository = itemRepository;
        }

        public BenefitsSection GetBenefitsSection(int siteId, string culture, Guid nodeGuid)
        {
            var section = repository.Get(nodeGuid, culture);

            if (section == null)
            {
                return null;
            }

            // siteId only narrows the item query here; the section lookup above ignores it.
            section.Items = itemRepository.GetAll(siteId, culture, x => x.NodeParentId == section.NodeId, x => x.OrderBy(y => y.Order)).ToList();

            return section;
        }
    }
}
