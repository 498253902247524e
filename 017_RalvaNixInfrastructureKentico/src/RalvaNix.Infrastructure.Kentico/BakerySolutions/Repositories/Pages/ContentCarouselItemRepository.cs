/*
 * Reads the content carousel items under a tree path for one site and culture and maps them to
 * domain objects. The mapped list is cached per site, culture and path, using the provider and
 * mapper members inherited from the cached base repository.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.Helpers;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class ContentCarouselItemRepository : CachedPageRepository<CMS.DocumentEngine.Types.BakerySolutions.ContentCarouselItem, ContentCarouselItem>,
        IContentCarouselItemRepository
    {
        public ContentCarouselItemRepository(IMapper mapper) : base(mapper, false)
        {
        }
        public IEnumerable<ContentCarouselItem> GetContentCarouselItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            string siteName = SiteContext.CurrentSiteName;
            // Outside live site view mode the cache time is zero minutes. The key joins the method
            // name, siteId, culture key and path, so site 1 and site 2 at the same path get
            // separate entries.
            var cacheSettings = new CacheSettings(
                CMS.PortalEngine.ViewModeExtensions.IsLiveSite(CMS.PortalEngine.PortalContext.ViewMode) ?
                    CacheHelper.CacheMinutes(siteName) : 0,
                "repCache_GetContentCarouselItemsByNodeAliasPath", siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);

            return CacheHelper.Cache(cs =>
            {
                var docs = provider.GetPages()
                                .OnSite(siteId)
                                .Culture(culture)
                                .Published(CMS.PortalEngine.ViewModeExtensions.IsLiveSite(CMS.PortalEngine.PortalContext.ViewMode))
                                .Path(nodeAliasPath, PathTypeEnum.Section)
                                .OrderBy("NodeOrder");

                return mapper.Map<IEnumerable<ContentCarouselItem>>(docs, opts =>
                {
                    // The provider is handed to the mapping context under this key, for any
                    // resolver that reads it.
                    opts.Items["pageInfoProvider"] = provider;
                });
            }, cacheSettings);
        }
    }
}
