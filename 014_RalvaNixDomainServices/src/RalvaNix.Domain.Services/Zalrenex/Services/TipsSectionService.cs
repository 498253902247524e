/*
 * Loads a tips section by node GUID and culture, then attaches the tips whose NodeParentId equals
 * the section's NodeId, sorted by Order. If the section is missing, it returns null before any
 * item query runs.
 */
namespace RalvaNix.Domain.Services.Zalrenex.Services
{
    using System;
    using System.Linq;
    using Jalvetix.Common.Entity;
    using global::RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Tips;
    using global::RalvaNix.Domain.Zalrenex.Tips;

    public class TipsSectionService
    {
        private readonly ITipsSectionRepository repository;
        private readonly ITipRepository itemRepository;

        public TipsSectionService(ITipsSectionRepository repository, ITipRepository itemRepository)
        {
            this.repository = repository;
            this.itemRepository = itemRepository;
        }

        public TipsSection GetTipsSection(int siteId, string culture, Guid nodeGuid)
        {
            // Only the GUID and culture are used for this lookup. siteId scopes only the item
            // query below.
            var section = this.repository.Get(nodeGuid, culture);

            if (section == null)
            {
                return null;
            }

            // The ordered tips are copied into a list, so Items does not re-run the query when it
            // is read again.
            section.Items = this.itemRepository.GetAll(
                siteId, culture,
                x => x.NodeParentId == section.NodeId,
                q => q.OrderBy(y => y.Order)).ToList();

            return section;
        }
    }
}
