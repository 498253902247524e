/*
 * Page repository for ContentPage. It adds a lookup of content pages by site id, culture and node
 * alias path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Calrator.Pages;

namespace RalvaNix.Domain.Abstractions.Calrator.Pages
{
    public interface IContentPageRepository : IBasePageRepository<ContentPage>
    {
        IEnumerable<ContentPage> GetContentPagesByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
