/*
 * Declares access to ManagementTeamItem pages, adding to the shared page operations a query taking
 * site, culture and node alias path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Abstractions.RalvaNix.Pages
{
    public interface IManagementTeamItemRepository : IBasePageRepository<ManagementTeamItem>
    {
        IEnumerable<ManagementTeamItem> GetManagementTeamItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
