/*
 * Page repository for HistoryItem. It adds a lookup of history items by site id, culture and node
 * alias path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Calrator.Pages;

namespace RalvaNix.Domain.Abstractions.Calrator.Pages
{
    public interface IHistoryItemRepository : IBasePageRepository<HistoryItem>
    {
        IEnumerable<HistoryItem> GetHistoryItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
