/*
 * Fetches one page at a given alias path for a site and culture, maps it to the domain BigTiles
 * type and caches the result. The cache entry is dropped when that node or any of its child nodes
 * changes.
 */
using System.Linq;
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.Helpers;
using CMS.PortalEngine;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class BigTilesRepository : CachedPageRepository<BigTiles, Domain.BakerySolutions.Pages.BigTiles>,
        IBigTilesRepository
    {
        public BigTilesRepository(IMapper mapper) : base(mapper, false)
        {
        }

        public Domain.BakerySolutions.Pages.BigTiles GetBigTilesContainerByNodeAliasPath(int siteId, string culture,
            string nodeAliasPath)
        {
            // Caching lasts the site's configured minutes only on the live site. In other view
            // modes the duration is 0, so each call reads fresh data. The key combines the site,
            // the culture and the path.
            var cacheSettings = new CacheSettings(
                PortalContext.ViewMode.IsLiveSite()
                    ? CacheHelper.CacheMinutes(SiteContext.CurrentSiteName)
                    : 0,
                "repCache_BakerySolutions_GetBigTilesContainerByNodeAliasPath", siteId,
                CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);

            return CacheHelper.Cache(cs =>
            {
                var item = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(PortalContext.ViewMode.IsLiveSite())
                    .Path(nodeAliasPath)
                    .OrderBy("NodeOrder")
                    .TopN(1)
                    .FirstOrDefault();

                // Dependencies are registered only when the result is actually stored.
                if (cs.Cached)
                {
                    var siteName = SiteInfoProvider.GetSiteName(siteId);
                    cs.CacheDependency = CacheHelper.GetCacheDependency(new[]
                    {
                        "node|" + siteName + "|" + nodeAliasPath,
                        "node|" + siteName + "|" + nodeAliasPath + "|childnodes"
                    });
                }

                // The provider is passed through the mapping options for use during mapping. A
                // null item still goes through Map.
                return mapper.Map<Domain.BakerySolutions.Pages.BigTiles>(item,
                    opts => { opts.Items["pageInfoProvider"] = provider; });
            }, cacheSettings);
        }
    }
}
