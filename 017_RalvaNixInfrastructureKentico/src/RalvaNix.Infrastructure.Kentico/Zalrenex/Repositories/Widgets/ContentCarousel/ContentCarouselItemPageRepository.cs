/*
 * Fetches content carousel items as domain pages, building on CachedPageRepository. The added
 * query returns the child pages under a given alias path for one site and culture, in tree order.
 * The result is cached per site, culture and path on the live site only. Mapping goes through the
 * base class's mapper, with the page provider passed along in the mapping context.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Widgets;
using RalvaNix.Domain.Zalrenex.Widgets.ContentCarousel;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Infrastructure.Kentico.Utils;
using CMS.SiteProvider;
using CMS.DocumentEngine;
using CMS.Helpers;
using CMS.PortalEngine;
using CMS.Taxonomy;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using Zalrenex = CMS.DocumentEngine.Types.Zalrenex;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Widgets
{
    public class ContentCarouselItemPageRepository : CachedPageRepository<Zalrenex::ContentCarouselItem, ContentCarouselItemPage>, IContentCarouselItemPageRepository
    {
        public ContentCarouselItemPageRepository(IMapper mapper) : base(mapper, false)
        {
        }

        public List<ContentCarouselItemPage> GetContentCarouselItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            var siteName = SiteInfoProvider.GetSiteName(siteId);
            // Outside the live site, the cache time becomes 0 and Published(false) does not limit
            // the query to published pages, so editors see current content.
            var useCache = PortalContext.ViewMode.IsLiveSite();
            // The key joins a fixed name with the site ID, culture key and alias path, so each
            // combination is cached on its own.
            CacheSettings cacheSettings = new CacheSettings(useCache ? CacheHelper.CacheMinutes(siteName) : 0, "repCache_ContentCarouselItemPage_GetContentCarouselItemsByNodeAliasPath", siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);
            
            return CacheHelper.Cache(cs =>
            {
                // Ties the cached list to a dependency built for this page type on the site, so
                // the entry is dropped when that dependency is touched.
                cs.CacheDependency = this.GetPageTypeCacheDependency(siteId);

                var documents = provider
            #pragma warning disable 612
                .GetPages()
            #pragma warning restore 612
                .OnSite(siteId)
                .Culture(culture)
                .Published(useCache)
                .Path(nodeAliasPath, PathTypeEnum.Children)
                .OrderBy(nameof(TreeNode.NodeOrder));

                return mapper.Map<List<ContentCarouselItemPage>>(documents, opts =>
                {
                    // Puts the provider into the mapping context under "pageInfoProvider", so
                    // resolvers used during the map can read it.
                    opts.Items["pageInfoProvider"] = provider;
                });
            }, cacheSettings);
        }
    }
}
