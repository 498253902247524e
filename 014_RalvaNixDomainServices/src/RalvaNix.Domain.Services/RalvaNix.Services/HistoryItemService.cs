/*
 * Returns the history items for a site, culture and node alias path by handing all three arguments
 * unchanged to the injected repository. It does no sorting, filtering or null checks itself, so
 * the repository's result and behaviour pass straight through.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class HistoryItemService
    {
        private readonly IHistoryItemRepository historyItemRepository;

        public HistoryItemService(IHistoryItemRepository historyItemRepository)
        {
            this.historyItemRepository = historyItemRepository;
        }

        public IEnumerable<HistoryItem> GetHistoryItemsByNodeAliasPath(
            int siteId,
            string culture,
            string nodeAliasPath)
        {
            return historyItemRepository.GetHistoryItemsByNodeAliasPath(
                siteId,
                culture,
                nodeAliasPath);
        }
    }
}
