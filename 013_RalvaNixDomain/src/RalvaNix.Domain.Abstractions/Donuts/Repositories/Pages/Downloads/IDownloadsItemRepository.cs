/*
 * Page repository for DownloadsItem. It adds a paged lookup by site, culture and alias path, where
 * pageNumber and pageSize choose the slice returned as PagedData.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Donuts.Pages.Downloads;

namespace RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Downloads
{
    public interface IDownloadsItemRepository : IBasePageRepository<DownloadsItem>
    {
        PagedData<DownloadsItem> GetPagedDownloadsItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath, int pageNumber, int pageSize);
    }
}
