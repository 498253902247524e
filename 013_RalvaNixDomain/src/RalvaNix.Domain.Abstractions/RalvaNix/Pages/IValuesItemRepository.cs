/*
 * Declares access to ValuesItem pages: the shared page operations plus a query by site, culture
 * and node alias path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Abstractions.RalvaNix.Pages
{
    public interface IValuesItemRepository : IBasePageRepository<ValuesItem>
    {
        IEnumerable<ValuesItem> GetValuesItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
