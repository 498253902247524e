/*
 * Returns one page of downloads items for a site and culture, in two ways. GetPagedDownloadsItems
 * takes the children of a parent node from the base class's GetAll and slices them in memory.
 * GetPagedDownloadsItemsByNodeAliasPath queries the page provider for an explicit path, maps every
 * result with AutoMapper and caches the finished page. Both get the page count by ceiling
 * division, treat page numbers below 1 as the first page, and report the requested number
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Donuts;
using CMS.Helpers;
using CMS.PortalEngine;
using CMS.SiteProvider;
using AutoMapper;
using RalvaNix.Domain.Abstractions.Services;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Donuts.Pages.Downloads;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Downloads;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Downloads
{
    public class DownloadsItemRepository : CachedPageRepository<CMS.DocumentEngine.Types.Donuts.DownloadsItem, Domain.Donuts.Pages.Downloads.DownloadsItem>,
        IDownloadsItemRepository
    {
        public DownloadsItemRepository(IMapper mapper) : base(mapper, false)
        {
        }

        public global::RalvaNix.Domain.Common.PagedData<global::RalvaNix.Domain.Donuts.Pages.Downloads.DownloadsItem> GetPagedDownloadsItems(int siteId, string culture, int nodeParentId, int pageNumber, int pageSize)
        {
            var all = this.GetAll(siteId, culture, x => x.NodeParentId == nodeParentId).ToList();

            var totalRecords = all.Count;
            // pageSize must be positive, since zero makes the decimal division throw; for example
            // 23 records at size 10 give Ceiling(2.3) = 3 pages.
            var totalPages = (int)Math.Ceiling((decimal)totalRecords / (decimal)pageSize);
            // Converts to a zero-based index, so 0 or -5 both read the first page and 3 skips 20
            // items at size 10.
            var page = pageNumber >= 1 ? pageNumber - 1 : 0;
            return new Domain.Common.PagedData<Domain.Donuts.Pages.Downloads.DownloadsItem>
            {
                Data = all.Skip(page * pageSize).Take(pageSize).ToList(),
                Pagination = new Domain.Common.Pagination
                {
                    Page = pageNumber,
                    Pages = totalPages,
                    TotalRecords = totalRecords,
                    PageSize = pageSize
                }
            };
        }

        public global::RalvaNix.Domain.Common.PagedData<global::RalvaNix.Domain.Donuts.Pages.Downloads.DownloadsItem> GetPagedDownloadsItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath, int pageNumber, int pageSize)
        {
            var currSiteName = SiteContext.CurrentSiteName;
            var isLive = PortalContext.ViewMode.IsLiveSite();
            // Outside the live site the cache time is 0, so editors see current content; the key
            // holds every argument so each page and culture is cached apart.
            CacheSettings cacheSettings = new CacheSettings(isLive ? CacheHelper.CacheMinutes(currSiteName) : 0, "repCache_GetPagedDownloadsItemsByNodeAliasPath", siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath, pageNumber, pageSize);

            return CacheHelper.Cache(cs =>
            {
                // Get Data
                var query = provider.GetPages()
                                .OnSite(siteId)
                                .Culture(culture)
                                .Published(isLive)
                                .Path(nodeAliasPath, PathTypeEnum.Explicit)
                                .OrderBy("NodeOrder");

                // Count is the total for the path before paging, which feeds TotalRecords and
                // Pages.
                var totalRecords = query.Count;
                var totalPages = (int)Math.Ceiling((decimal)totalRecords / (decimal)pageSize);
                var page = pageNumber >= 1 ? pageNumber - 1 : 0;

                // The whole result set is mapped before slicing; the provider is handed to the
                // mapping through Items.
                var data = mapper.Map<IEnumerable<Domain.Donuts.Pages.Downloads.DownloadsItem>>(query.ToList(), opts =>
                {
                    opts.Items["pageInfoProvider"] = this.provider;
                });

                return new Domain.Common.PagedData<Domain.Donuts.Pages.Downloads.DownloadsItem>
                {
                    Data = data.Any() ? data.Skip(page * pageSize).Take(pageSize).ToList() : new List<Domain.Donuts.Pages.Downloads.DownloadsItem>(),
                    Pagination = new Domain.Common.Pagination
                    {
                        Page = pageNumber,
                        Pages = totalPages,
                        TotalRecords = totalRecords,
                        PageSize = pageSize
                    }
                };
            }, cacheSettings);
        }
    }
}
