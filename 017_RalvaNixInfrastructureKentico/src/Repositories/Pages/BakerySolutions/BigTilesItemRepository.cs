/*
 * Returns the child pages under a given alias path for one site and culture, ordered as in the
 * content tree and mapped to domain BigTilesItem objects. Results are cached only on the live
 * site, and the cache entry is tied to the path's child nodes so that it is dropped when those
 * children change.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.Helpers;
using CMS.PortalEngine;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Helpers;
using RalvaNix.Infrastructure.Kentico.Repositories;
using System.Collections.Generic;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    /// <summary>
    /// <see cref="BigTilesItem"/> repository concrete implementation.
    /// </summary>
    public class BigTilesItemRepository : CachedPageRepository<BigTilesItem, Domain.BakerySolutions.Pages.BigTilesItem>,
                                                     IBigTilesItemRepository
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="mapper"><see cref="IMapper"/> instance used to automap Kentico <see cref="BigTilesItem"/> to domain representation.</param>
        public BigTilesItemRepository(IMapper mapper) : base(mapper) { }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public IEnumerable<Domain.BakerySolutions.Pages.BigTilesItem> GetBigTilesItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            var siteName = CMS.SiteProvider.SiteContext.CurrentSiteName;
            // Live mode gets a cache lifetime and published pages only. Any other view mode uses
            // zero minutes, which turns caching off, and returns unpublished pages as well.
            bool isLiveSite = PortalContext.ViewMode.IsLiveSite();
            // The key combines the name, site, culture key and path. For example, site 1, culture
            // "en-US" and path "/Home/Tiles" get a separate entry from the same path in another
            // culture.
            var cacheSettings = new CacheSettings(isLiveSite ? CacheHelper.CacheMinutes(siteName) : 0, "repCache_BakerySolutions_GetBigTilesItemsByNodeAliasPath", siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);
            return CacheHelper.Cache(cs =>
            {
                // A dependency is needed only when the result is actually stored.
                if (cs.Cached)
                {
                    // The dummy key "node|<site>|<path>|childnodes" expires the entry when any
                    // child of the path is changed, added or removed.
                    cs.CacheDependency = CacheHelper.GetCacheDependency("node|" + CMS.SiteProvider.SiteInfoProvider.GetSiteName(siteId) + "|" + nodeAliasPath + "|childnodes");
                }

                // Children matches pages below the path but not the page at the path itself.
                // NodeOrder keeps the editor's tree ordering.
                var query = provider.GetPages()
                   .OnSite(siteId)
                   .Culture(culture)
                   .Published(isLiveSite)
                   .Path(nodeAliasPath, CMS.DocumentEngine.PathTypeEnum.Children)
                   .OrderBy("NodeOrder");                

                // The provider is passed through the mapping options so that resolvers can load
                // related page data.
                return mapper.Map<IEnumerable<Domain.BakerySolutions.Pages.BigTilesItem>>(query, opts => { opts.Items["pageInfoProvider"] = provider; });
            },
            cacheSettings
            );
        }
    }
}
