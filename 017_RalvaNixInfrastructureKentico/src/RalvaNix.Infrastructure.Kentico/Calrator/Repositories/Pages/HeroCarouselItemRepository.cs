/*
 * Loads hero carousel items stored as child pages of a given path and returns them as domain
 * objects. Each lookup is cached per site, culture and path on the live site. Outside the live
 * site the cache time is zero.
 */
using System.Collections.Generic;
using AutoMapper;
using CMS.DocumentEngine;
using CMS.Helpers;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.Calrator.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using CMS.PortalEngine;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Pages
{
    public class HeroCarouselItemRepository : CachedPageRepository<CMS.DocumentEngine.Types.Calrator.HeroCarouselItem, Domain.Calrator.Pages.HeroCarouselItem>, IHeroCarouselItemRepository
    {
        public HeroCarouselItemRepository(IMapper mapper)
            : base(mapper, false)
        {
        }

        #region Public Methods

        /// <summary>
        /// Returns only the direct children of nodeAliasPath in one culture, ordered by NodeOrder
        /// so the carousel follows the content tree order.
        /// </summary>
        public IEnumerable<Domain.Calrator.Pages.HeroCarouselItem> GetHeroCarouselItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            string siteName = SiteContext.CurrentSiteName;
            bool isLiveSite = PortalContext.ViewMode.IsLiveSite();
            // The cache key combines a method-specific prefix, the site id, the culture key and
            // the path, so each combination gets its own entry. The duration is the site's cache
            // minutes on the live site and 0 in other view modes.
            var cacheSettings = new CacheSettings(
                isLiveSite ? CacheHelper.CacheMinutes(siteName) : 0,
                "repCache_" + nameof(GetHeroCarouselItemsByNodeAliasPath),
                siteId,
                CacheHelper.GetCultureCacheKey(culture),
                nodeAliasPath);

            return CacheHelper.Cache(cs =>
            {
                // Published(isLiveSite) restricts results to published pages only on the live
                // site, so other view modes also see unpublished items.
                var query = provider.GetPages()
                    .OnSite(siteId, false)
                    .Culture(culture)//one specific language
                    .Published(isLiveSite)
                    .Path(nodeAliasPath, PathTypeEnum.Children)
                    .OrderBy("NodeOrder");

                // Mapping runs inside the cache delegate, so the cached value is the mapped domain
                // sequence. The provider is passed in Items for mapping steps that read it.
                return mapper.Map<IEnumerable<Domain.Calrator.Pages.HeroCarouselItem>>(query, opts => opts.Items["pageInfoProvider"] = provider);
            }, cacheSettings);
        }

        #endregion
    }
}
