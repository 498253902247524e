/*
 * Declares access to ContentPage pages: the shared page operations plus a query by site, culture
 * and node alias path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Abstractions.RalvaNix.Pages
{
    public interface IContentPageRepository : IBasePageRepository<ContentPage>
    {
        IEnumerable<ContentPage> GetContentPagesByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
