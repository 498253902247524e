/*
 * Declares access to HistoryItem pages: the shared page operations plus a query by site, culture
 * and node alias path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Abstractions.RalvaNix.Pages
{
    public interface IHistoryItemRepository : IBasePageRepository<HistoryItem>
    {
        IEnumerable<HistoryItem> GetHistoryItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
