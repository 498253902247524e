/*
 * Returns history items for a page by passing the site ID, culture and node alias path straight to
 * the injected repository.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Pages;
using RalvaNix.Domain.Abstractions.Calrator.Pages;
using RalvaNix.Domain.Calrator.Pages;

namespace RalvaNix.Domain.Services.Calrator.Services {
    public class HistoryItemService {
        private readonly IHistoryItemRepository historyItemRepository;

        public HistoryItemService(IHistoryItemRepository historyItemRepository) {
            this.historyItemRepository = historyItemRepository;
        }

        /// <summary>
        /// Adds no filtering, ordering or checks, so results for unknown paths depend entirely on
        /// the repository.
        /// </summary>
        public IEnumerable<HistoryItem> GetHistoryItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath) {
            return historyItemRepository.GetHistoryItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}
