/*
 * Adds a cached lookup that returns the CategoriesItem pages below an alias path for one site and
 * culture, as domain objects in tree order. The mapping runs inside the cache callback, so the
 * cached value is the mapped list and a cache hit skips both the query and the mapping.
 */
using System.Collections.Generic;

using AutoMapper;

using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.SiteProvider;
using CMS.PortalEngine;
using CMS.Helpers;

using CM = CMS.DocumentEngine.Types.RalvaNix;
using DO = RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    using global::RalvaNix.Domain.Abstractions.RalvaNix.Pages;
    using global::RalvaNix.Infrastructure.Kentico.Repositories;

    public class CategoriesItemRepository : CachedPageRepository<CM.CategoriesItem, DO.CategoriesItem>, ICategoriesItemRepository
    {
        public CategoriesItemRepository(IMapper mapper) :
            base(mapper)
        {
        }

        public IEnumerable<DO.CategoriesItem> GetCategoriesItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            string siteName = SiteContext.CurrentSiteName;
            bool isLiveSite = PortalContext.ViewMode.IsLiveSite();

            // Outside the live site the duration is 0 minutes, which turns caching off. The key
            // includes siteId, the culture key and the path, so each combination gets its own
            // entry.
            var cacheSettings = new CacheSettings(
                isLiveSite ? CacheHelper.CacheMinutes(siteName) : 0,
                "repCache_GetCategoriesItemsByNodeAliasPath", siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);

            return CacheHelper.Cache(cs =>
            {
                var query = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(isLiveSite)
                    .Path(nodeAliasPath, PathTypeEnum.Children)
                    .OrderBy("NodeOrder");

                // The provider is stored in the mapping context under pageInfoProvider so that
                // resolvers can read it during the mapping.
                return mapper.Map<IEnumerable<DO.CategoriesItem>>(query, opts => { opts.Items["pageInfoProvider"] = this.provider; });
            }, cacheSettings);
        }
    }
}
