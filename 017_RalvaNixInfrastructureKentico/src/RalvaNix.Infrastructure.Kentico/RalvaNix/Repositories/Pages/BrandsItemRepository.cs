/*
 * Returns the pages under a node alias path for a given site and culture, ordered by NodeOrder and
 * mapped to domain BrandsItem objects. The query and mapping run inside CacheHelper.Cache, so on
 * the live site a repeated call with the same arguments reuses the stored result.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using LDomain = RalvaNix.Domain.RalvaNix;
using KTypes = CMS.DocumentEngine.Types.RalvaNix;

using CMS.DocumentEngine;
using CMS.Helpers;

using System.Collections.Generic;
using CMS.DataEngine;
using RalvaNix.Infrastructure.Kentico.Repositories;
using CMS.SiteProvider;
using CMS.PortalEngine;
using System.Linq;





namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    /// <summary>
    /// Represents the BrandsItem repository.
    /// </summary>
    public class BrandsItemRepository : CachedPageRepository<KTypes.BrandsItem, LDomain.Pages.BrandsItem>, IBrandsItemRepository
    {
        /// <summary>
        /// Initializes a new instance of <see cref="BrandsItemRepository"/> class.
        /// </summary>
        /// <param name="mapper"></param>
        public BrandsItemRepository(IMapper mapper)
            : base(mapper, false)
        {
        }


        /// <inheritdoc/>
        public IEnumerable<LDomain.Pages.BrandsItem> GetBrandsItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            string siteName = SiteContext.CurrentSiteName;
            // Live-site mode sets both the cache duration and whether only published pages are
            // read.
            bool isLiveSite = PortalContext.ViewMode.IsLiveSite();

            // The key joins the method name, siteId, culture key and path, so each combination is
            // cached separately; outside the live site the duration is 0, which turns caching off
            // and queries every time.
            CacheSettings cacheSettings = new CacheSettings(isLiveSite ? CacheHelper.CacheMinutes(siteName) : 0, "repCache_GetBrandsItemsByNodeAliasPath", siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);

            return CacheHelper.Cache(cs =>
            {
                DocumentQuery<KTypes.BrandsItem> query = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(isLiveSite)
                    .Path(nodeAliasPath, PathTypeEnum.Children)
                    .OrderBy("NodeOrder");

                return mapper.Map<IEnumerable<LDomain.Pages.BrandsItem>>(query, opts =>
                {
                    // The provider is passed in the context's Items so mapping configuration can
                    // read it under this key.
                    opts.Items["pageInfoProvider"] = provider;
                });

            }, cacheSettings);
        }
    }
}
