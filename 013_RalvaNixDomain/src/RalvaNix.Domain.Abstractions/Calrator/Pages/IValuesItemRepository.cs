/*
 * Page repository for ValuesItem. It adds a lookup of items by site id, culture and node alias
 * path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Calrator.Pages;

namespace RalvaNix.Domain.Abstractions.Calrator.Pages
{
    public interface IValuesItemRepository : IBasePageRepository<ValuesItem>
    {
        IEnumerable<ValuesItem> GetValuesItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
