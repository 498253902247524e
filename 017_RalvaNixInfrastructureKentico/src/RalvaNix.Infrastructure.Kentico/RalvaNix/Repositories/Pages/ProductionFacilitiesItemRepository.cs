/*
 * Loads pages of one type at or below a node alias path for a given site and culture, in node
 * order, and maps them to domain items through the inherited mapper and provider.
 */
using AutoMapper;
using CMS.Helpers;
using CMS.PortalEngine;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using System.Collections.Generic;
using System.Linq;

using CmsData = CMS.DocumentEngine.Types.RalvaNix.ProductionFacilitiesItem;
using DomainData = RalvaNix.Domain.RalvaNix.Pages.ProductionFacilitiesItem;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    /// <summary>
    /// Kentico repository for <see cref="DomainData"/>.
    /// </summary>
    public class ProductionFacilitiesItemRepository : CachedPageRepository<CmsData, DomainData>, IProductionFacilitiesItemRepository
    {
        public ProductionFacilitiesItemRepository(IMapper mapper) : base(mapper, false)
        {

        }

        public IEnumerable<DomainData> GetProductionFacilitiesItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            var siteName = SiteContext.CurrentSiteName;
            var live = PortalContext.ViewMode.IsLiveSite();
            // The cache duration comes from the current site's setting and drops to zero outside
            // the live site, so previews run the query on each call; the key keeps site, culture
            // and path apart.
            var cacheSettings = new CacheSettings(live ? CacheHelper.CacheMinutes(siteName) : 0, "repCache_" + nameof(GetProductionFacilitiesItemsByNodeAliasPath), siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);
            return CacheHelper.Cache(cs =>
            {
                // Section path type includes the node at the path and its descendants.
                var pages = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(live)
                    .Path(nodeAliasPath, CMS.DocumentEngine.PathTypeEnum.Section)
                    .OrderBy("NodeOrder");
                // The provider is handed to mapping resolvers under the pageInfoProvider key.
                return mapper.Map<IEnumerable<DomainData>>(pages, opts => opts.Items["pageInfoProvider"] = provider);
            }, cacheSettings);
        }
    }
}
