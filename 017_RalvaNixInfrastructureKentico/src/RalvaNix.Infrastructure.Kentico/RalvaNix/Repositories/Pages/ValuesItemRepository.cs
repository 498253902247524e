/*
 * Loads the pages beneath a given alias path as domain ValuesItem objects, ordered by NodeOrder,
 * and caches the mapped result per site, culture and path through CacheHelper.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using CMS.PortalEngine;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using System.Collections.Generic;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class ValuesItemRepository : CachedPageRepository<ValuesItem, global::RalvaNix.Domain.RalvaNix.Pages.ValuesItem>, IValuesItemRepository
    {
        public ValuesItemRepository(IMapper mapper) : base(mapper, false) { }

        public IEnumerable<global::RalvaNix.Domain.RalvaNix.Pages.ValuesItem> GetValuesItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            var siteName = SiteContext.CurrentSiteName;
            // Outside the live site the cache time is 0, which turns caching off, and unpublished
            // pages are also returned.
            var isLiveSite = PortalContext.ViewMode.IsLiveSite();
            // Cache minutes come from the current site's settings, while the query itself uses the
            // siteId argument.
            var cacheSettings = new CacheSettings(isLiveSite ? CacheHelper.CacheMinutes(siteName) : 0, "repCache_GetValuesItemsByNodeAliasPath", siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);

            return CacheHelper.Cache(cs =>
            {
                // PathTypeEnum.Children selects pages below nodeAliasPath, not that node itself.
                var pages = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(isLiveSite)
                    .Path(nodeAliasPath, PathTypeEnum.Children)
                    .OrderBy("NodeOrder");

                // The provider is put into the mapping context items, where mapping code can read
                // it under the pageInfoProvider key.
                return mapper.Map<IEnumerable<global::RalvaNix.Domain.RalvaNix.Pages.ValuesItem>>(pages, opts => opts.Items["pageInfoProvider"] = provider);
            }, cacheSettings);
        }
    }
}
