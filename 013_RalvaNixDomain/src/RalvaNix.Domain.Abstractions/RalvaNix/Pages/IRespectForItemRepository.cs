/*
 * Declares access to RespectForItem pages, adding to the shared page operations a query by site,
 * culture and node alias path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Abstractions.RalvaNix.Pages
{
    public interface IRespectForItemRepository : IBasePageRepository<RespectForItem>
    {
        IEnumerable<RespectForItem> GetRespectForItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
