/*
 * Loads an FAQ section by node GUID and culture, then fills Items with the FAQs stored directly
 * under that section's node, in ascending Order. A missing section returns null with no item
 * query.
 */
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Faqs;
using RalvaNix.Domain.Zalrenex.Faqs;
using System;
using System.Linq;

namespace RalvaNix.Domain.Services.Zalrenex.Services
{
    public class FaqSectionService
    {
        private readonly IFaqSectionRepository repository;
        private readonly IFaqRepository itemRepository;

        public FaqSectionService(IFaqSectionRepository repository, IFaqRepository itemRepository)
        {
            this.repository = repository;
            this.itemRepository = itemRepository;
        }

        public FaqSection GetFaqSection(int siteId, string culture, Guid nodeGuid)
        {
            var section = repository.Get(nodeGuid, culture);

            if (section == null)
            {
                return null;
            }

            // Items match on the section's NodeId, so this step needs the section found above;
            // siteId applies only here.
            section.Items = itemRepository.GetAll(siteId, culture, x => x.NodeParentId == section.NodeId, x => x.OrderBy(y => y.Order)).ToList();

            return section;
        }
    }
}
