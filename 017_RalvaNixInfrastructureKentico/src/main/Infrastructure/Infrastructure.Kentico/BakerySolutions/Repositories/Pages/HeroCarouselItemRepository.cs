/*
 * Reads hero carousel pages from Kentico and returns them as cached domain items. The base class
 * supplies the page provider, the mapper, the culture cache key and the Cache helper.
 * GetHeroCarouselItemsByNodeAliasPath builds cache settings and then runs a query and mapping, but
 * only when the cache has no entry.
 */
using AutoMapper;
using RalvaNix.Domain.Attachments;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Domain.Translations;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Translations;
using RalvaNix.Infrastructure.Kentico.Translations;
using RalvaNix.Infrastructure.Kentico.Attachments;
using RalvaNix.Domain.Abstractions.Attachments;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.Helpers;
using CMS.PortalEngine;
using CMS.SiteProvider;
using static CMS.Helpers.CacheHelper;
using static CMS.PortalEngine.ViewModeExtensions;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class HeroCarouselItemRepository : CachedPageRepository<CMS.DocumentEngine.Types.BakerySolutions.HeroCarouselItem, Domain.BakerySolutions.Pages.HeroCarouselItem>, IHeroCarouselItemRepository
    {
        public HeroCarouselItemRepository(IMapper mapper) : base(mapper, false)
        {
        }

        #region Custom code

        /// <summary>
        /// Cached hero carousel items by node alias path.
        /// </summary>
        public IEnumerable<Domain.BakerySolutions.Pages.HeroCarouselItem> GetHeroCarouselItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            // On the live site, entries last the current site's configured cache minutes. In other
            // view modes the duration is 0, so every call queries fresh. The key combines a fixed
            // name with site, culture and path; for example, site 1, "en-US" and "/Home/Carousel"
            // get their own entry.
            CacheSettings cacheSettings = new CacheSettings(ViewModeExtensions.IsLiveSite(PortalContext.ViewMode) ? CacheMinutes(SiteContext.CurrentSiteName) : 0, "repCache_BakerySolutions_GetHeroCarouselItemsByNodeAliasPath", siteId, GetCultureCacheKey(culture), nodeAliasPath);

            // The lambda runs only on a cache miss, and its result is what gets stored.
            return Cache(cs =>
            {
                // Outside the live site, unpublished pages are included. The Section path takes
                // the node at the alias path together with its descendants, in content-tree order.
                DocumentQuery<CMS.DocumentEngine.Types.BakerySolutions.HeroCarouselItem> query = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(ViewModeExtensions.IsLiveSite(PortalContext.ViewMode))
                    .Path(nodeAliasPath, PathTypeEnum.Section)
                    .OrderBy("NodeOrder");

                // The query is enumerated during mapping, so the cached value is the mapped list
                // rather than the query. The provider is passed through the mapping context under
                // "pageInfoProvider".
                return mapper.Map<IEnumerable<Domain.BakerySolutions.Pages.HeroCarouselItem>>(query, opts => opts.Items["pageInfoProvider"] = provider);
            }, cacheSettings);
        }

        #endregion
    }
}
