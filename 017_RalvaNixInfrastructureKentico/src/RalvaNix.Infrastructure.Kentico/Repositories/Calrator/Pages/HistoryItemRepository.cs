/*
 * Reads the child pages under an alias path for a site and culture, ordered by NodeOrder, maps
 * them to domain history items and caches the mapped result. The live-site check controls both the
 * cache time and the flag passed to the Published filter.
 */
using AutoMapper;
using CMS.Helpers;
using CMS.PortalEngine;
using CMS.SiteProvider;
using CmsPage = CMS.DocumentEngine.Types.Calrator.HistoryItem;
using DomainPage = RalvaNix.Domain.Calrator.Pages.HistoryItem;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Domain.Abstractions.Calrator.Pages;
using System.Collections.Generic;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Pages
{
    public class HistoryItemRepository : CachedPageRepository<CmsPage, DomainPage>, IHistoryItemRepository
    {
        public HistoryItemRepository(IMapper mapper) : base(mapper, false)
        {
        }

        public IEnumerable<DomainPage> GetHistoryItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            string siteName = SiteContext.CurrentSiteName;
            bool cacheEnabled = PortalContext.ViewMode.IsLiveSite();

            // Off the live site the cache time is zero minutes. The key combines a fixed prefix,
            // the site ID, the culture key and the alias path, so for example site 1, culture
            // en-US and path /History get their own entry.
            var cacheSettings = new CacheSettings((cacheEnabled ? CacheHelper.CacheMinutes(siteName) : 0),
                "repCache_Calrator_GetHistoryItemsByNodeAliasPath",
                siteId, CacheHelper.GetCultureCacheKey(culture),
                nodeAliasPath);

            return CacheHelper.Cache(cs =>
            {
                var docs = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(cacheEnabled)
                    .Path(nodeAliasPath, CMS.DocumentEngine.PathTypeEnum.Children)
                    .OrderBy("NodeOrder");

                // Puts the page provider into the mapping context items under pageInfoProvider,
                // where resolvers used during this mapping can read it.
                return mapper.Map<IEnumerable<DomainPage>>(docs, opts => {
                    opts.Items["pageInfoProvider"] = provider;
                });
            }, cacheSettings);
        }
    }
}
