/*
 * Returns ContentPage pages below an alias path for one site and culture, ordered by NodeOrder and
 * mapped to domain objects. The result is cached per site, culture and path, but only on the live
 * site.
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

    public class ContentPageRepository : CachedPageRepository<CM.ContentPage, DO.ContentPage>, IContentPageRepository
    {
        public ContentPageRepository(IMapper mapper) :
            base(mapper)
        {
        }

        public IEnumerable<DO.ContentPage> GetContentPagesByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            string siteName = SiteContext.CurrentSiteName;
            // Live view both enables caching and, through Published(isLiveSite), limits the query
            // to published pages. The current site name only sets the cache duration; the query
            // itself uses siteId.
            bool isLiveSite = PortalContext.ViewMode.IsLiveSite();

            var cacheSettings = new CacheSettings(
                isLiveSite ? CacheHelper.CacheMinutes(siteName) : 0,
                "repCache_GetContentPagesByNodeAliasPath", siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);

            return CacheHelper.Cache(cs =>
            {
                // PathTypeEnum.Children selects the nodes under nodeAliasPath, not the node at
                // that path itself.
                var query = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(isLiveSite)
                    .Path(nodeAliasPath, PathTypeEnum.Children)
                    .OrderBy("NodeOrder");

                return mapper.Map<IEnumerable<DO.ContentPage>>(query, opts => { opts.Items["pageInfoProvider"] = this.provider; });
            }, cacheSettings);
        }
    }
}
