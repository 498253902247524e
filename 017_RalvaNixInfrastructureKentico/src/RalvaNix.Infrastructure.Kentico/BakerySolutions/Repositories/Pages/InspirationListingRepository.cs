/*
 * Provides inspiration listings and adds a lookup for the listing whose ListingForClass names a
 * given class, on one site and culture. The mapped result is cached.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using System.Linq;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class InspirationListingRepository : CachedPageRepository<CMS.DocumentEngine.Types.BakerySolutions.InspirationListing, InspirationListing>, IInspirationListingRepository
    {
        public InspirationListingRepository(IMapper mapper) : base(mapper, false)
        {
        }


        public InspirationListing GetFirstByChildClass(int siteId, string culture, string childClassName)
        {
            string siteName = SiteContext.CurrentSiteName;
            // Live site requests are cached for the site's configured minutes, and other view
            // modes use zero. The key includes siteId, culture and class name, so each class gets
            // its own entry.
            var cacheSettings = new CacheSettings(
                CMS.PortalEngine.ViewModeExtensions.IsLiveSite(CMS.PortalEngine.PortalContext.ViewMode) ?
                    CacheHelper.CacheMinutes(siteName) : 0,
                "repCache_GetFirstInspirationListingByChildClass", siteId, CacheHelper.GetCultureCacheKey(culture), childClassName);

            return CacheHelper.Cache(cs =>
            {
                var docs = provider.GetPages()
                                    .OnSite(siteId)
                                    .Culture(culture)
                                    .Published(CMS.PortalEngine.ViewModeExtensions.IsLiveSite(CMS.PortalEngine.PortalContext.ViewMode))
                                    .WhereEquals("ListingForClass", childClassName)
                                    .TopN(1);

                // With no match, FirstOrDefault yields null, and that null is what gets mapped and
                // cached.
                return mapper.Map<InspirationListing>(docs.FirstOrDefault());
            }, cacheSettings);
        }
    }
}
