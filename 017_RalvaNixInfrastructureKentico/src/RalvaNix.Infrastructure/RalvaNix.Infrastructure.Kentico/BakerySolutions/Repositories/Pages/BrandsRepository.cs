/*
 * Fetches and caches the first Brands page at a given alias path for a site and culture, then maps
 * it to the domain type. Other behaviour comes from the CachedPageRepository base class, which
 * receives the mapper.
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
    public class BrandsRepository : CachedPageRepository<Brands, Domain.BakerySolutions.Pages.Brands>,
        IBrandsRepository
    {
        public BrandsRepository(IMapper mapper) : base(mapper, false)
        {
        }

        public Domain.BakerySolutions.Pages.Brands GetBrandsContainerByNodeAliasPath(int siteId, string culture,
            string nodeAliasPath)
        {
            // On the live site the cache lasts the site's configured minutes; in any other view
            // mode it lasts 0 minutes, so editors see current content. The key combines site,
            // culture key and path, giving one entry per combination.
            var cacheSettings = new CacheSettings(
                PortalContext.ViewMode.IsLiveSite()
                    ? CacheHelper.CacheMinutes(SiteContext.CurrentSiteName)
                    : 0,
                "repCache_BakerySolutions_GetBrandsContainerByNodeAliasPath", siteId,
                CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);

            return CacheHelper.Cache(cs =>
            {
                // Outside the live site, unpublished pages are included. NodeOrder with TopN(1)
                // picks the first node at the path, and FirstOrDefault gives null when none
                // matches.
                var item = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(PortalContext.ViewMode.IsLiveSite())
                    .Path(nodeAliasPath)
                    .OrderBy("NodeOrder")
                    .TopN(1)
                    .FirstOrDefault();

                // The provider is put in the mapping context items under "pageInfoProvider" so the
                // mapping code can reach it.
                return mapper.Map<Domain.BakerySolutions.Pages.Brands>(item,
                    opts => { opts.Items["pageInfoProvider"] = provider; });
            }, cacheSettings);
        }
    }
}
