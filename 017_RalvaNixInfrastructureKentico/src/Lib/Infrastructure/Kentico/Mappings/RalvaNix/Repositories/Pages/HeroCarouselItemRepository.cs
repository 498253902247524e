/*
 * Loads the carousel items stored under a given page, in content-tree order, and maps them to
 * domain objects. The result is cached per site, culture and path on the live site. In other view
 * modes the cache lifetime is zero and unpublished pages are included.
 */
using System.Collections.Generic;

using AutoMapper;

using CMS.DocumentEngine;
using CMS.Helpers;
using CMS.PortalEngine;
using CMS.SiteProvider;

using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class HeroCarouselItemRepository : CachedPageRepository<CMS.DocumentEngine.Types.RalvaNix.HeroCarouselItem, Domain.RalvaNix.Pages.HeroCarouselItem>, IHeroCarouselItemRepository
    {
        public HeroCarouselItemRepository(IMapper mapper)
            : base(mapper, false)
        {
        }

        public IEnumerable<Domain.RalvaNix.Pages.HeroCarouselItem> GetHeroCarouselItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            var siteName = SiteContext.CurrentSiteName;
            var isLiveSite = PortalContext.ViewMode.IsLiveSite();
            // The key parts are siteId, a culture key and the path, so site 1 with "en-US" and
            // "/Home" caches apart from site 1 with "de-DE" and "/Home". Cache minutes come from
            // the current site, not from siteId.
            var cacheSettings = new CacheSettings(isLiveSite ? CacheHelper.CacheMinutes(siteName) : 0, "repCache_GetHeroCarouselItemsByNodeAliasPath",
                siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);

            return CacheHelper.Cache(cs =>
            {
                // Children selects the pages below nodeAliasPath and excludes that node itself.
                // Ordering by NodeOrder keeps the sequence editors set in the tree.
                var itemsQuery = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(isLiveSite)
                    .Path(nodeAliasPath, PathTypeEnum.Children)
                    .OrderBy("NodeOrder");

                // AutoMapper builds a concrete list from the query, so the database is read inside
                // the cache callback and the mapped list is what gets cached. The provider is
                // passed under "pageInfoProvider" for use by the map's resolvers.
                var items = mapper.Map<IEnumerable<Domain.RalvaNix.Pages.HeroCarouselItem>>(itemsQuery,
                    opts => opts.Items["pageInfoProvider"] = provider);

                return items;
            }, cacheSettings);
        }
    }
}
